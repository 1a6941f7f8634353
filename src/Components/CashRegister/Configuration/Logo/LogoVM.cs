/*
 * Edits the filename of one cash-register logo, either header or footer, and keeps its validation
 * messages in step with that filename. Every Filename assignment, including the one made in
 * SetValues, runs DataFacade.Instance.ValidationLogo on this view model and pushes the resulting
 * messages into Validation. ToDataTransferObject copies Filename back into Model.
 */
using System;
using System.Collections.Generic;
using MDMS_Common.DTO.Configuration.Logo;
using MDMS_GUI.DataAccess;
using MDMS_GUI.ViewModel.Common;
using MDMS_GUI.ViewModel.Components.DataValidation;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Logo
{
    public class LogoVM : AGenericVM<ECRLogoDTO>
    {
        public ECRLogoConfigurationVM Owner { get; set; }
        public bool IsHeader { get; set; }

        #region constructors
        /// <summary>
        /// Validation must exist before Filename is first assigned, because the Filename setter
        /// calls Validate; the other constructor chains here for that reason.
        /// </summary>
        public LogoVM()
        {
            Validation = new DataValidationVM();
            Validation.SetMessages(new List<string>());
        }

        public LogoVM(ECRLogoDTO pDto, ECRLogoConfigurationVM pOwner, bool pIsHeader) : this()
        {
            Owner = pOwner;
            IsHeader = pIsHeader;
            SetValues(pDto);
        }
        #endregion

        private DataValidationVM mValidation;
        public DataValidationVM Validation
        {
            get
            {
                return mValidation;
            }
            set
            {
                mValidation = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("DepartmentValidation"));
            }
        }

        private string mFilename;
        public String Filename
        {
            get { return mFilename; }
            set
            {
                mFilename = value;
                Validate();
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Filename"));
            }
        }

        public override ECRLogoDTO ToDataTransferObject()
        {
            if (Model == null)
            {
                Model = new ECRLogoDTO();
            }

            Model.Filename = Filename;
            return Model;
        }

        /// <summary>
        /// Filename is assigned before Model, so the validation triggered by its setter runs while
        /// Model still holds the previous object. A null DTO leaves Filename, Model and the
        /// validation messages unchanged.
        /// </summary>
        protected override sealed void SetValues(ECRLogoDTO pDto)
        {
            if (pDto == null)
            {
                return;
            }

            Filename = pDto.Filename;
            Model = pDto;
        }

        private void Validate()
        {
            List<string> messages = DataFacade.Instance.ValidationLogo(this);
            Validation.SetMessages(messages);
        }
    }
}
