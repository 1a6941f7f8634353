/*
 * Wraps an ECRLogoConfigurationDTO as a view model that holds a header LogoVM and a footer LogoVM.
 * SetValues replaces both child view models from the DTO's HeaderLogo and FooterLogo, and passes
 * each child this instance as its owner along with its header flag. ToDataTransferObject collects
 * the children's DTOs back into Model. Owner links the object to a CashregisterConfigurationVM.
 */
using System;
using MDMS_Common.DTO.Configuration.Logo;
using MDMS_GUI.DataAccess;
using MDMS_GUI.ViewModel.Common;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Logo
{
    public class ECRLogoConfigurationVM : AGenericVM<ECRLogoConfigurationDTO>
    {
        public CashregisterConfigurationVM Owner { get; set; }

        private Boolean mIsConfigurationValid;

        /// <summary>
        /// Stores the flag and raises a change notification on every set, including when the value
        /// is unchanged.
        /// </summary>
        public Boolean IsConfigurationValid
        {
            get
            {
                return mIsConfigurationValid;
            }
            set
            {
                mIsConfigurationValid = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("IsConfigurationValid"));
            }
        }

        #region constructors
        /// <summary>
        /// Blank Header and Footer let ToDataTransferObject call into both children before any DTO
        /// has been loaded.
        /// </summary>
        public ECRLogoConfigurationVM()
        {
            Header = new LogoVM();
            Footer = new LogoVM();
        }

        /// <summary>
        /// A null DTO keeps the blank children made by the chained constructor and leaves Model
        /// unset.
        /// </summary>
        public ECRLogoConfigurationVM(ECRLogoConfigurationDTO pLogoConfiguration) : this ()
        {
            if (pLogoConfiguration == null)
            {
                return;
            }

            SetValues(pLogoConfiguration);
        }

        /// <summary>
        /// Does not chain to the parameterless constructor; SetValues creates Header and Footer in
        /// both of its branches, so neither is left null.
        /// </summary>
        public ECRLogoConfigurationVM(ECRLogoConfigurationDTO pDto, CashregisterConfigurationVM pOwner)
        {
            Owner = pOwner;
            SetValues(pDto);
        }
        #endregion

        private LogoVM mFooter;
        public LogoVM Footer
        {
            get { return mFooter; }
            set {
                mFooter = value;
                ThrowPropertyChangedEvent("Footer");
            }
        }

        private LogoVM mHeader;
        public LogoVM Header
        {
            get { return mHeader; }
            set {
                mHeader = value;
                ThrowPropertyChangedEvent("Header");
            }
        }

        /// <summary>
        /// Updates the object held in Model, creating one only when none is set, by filling
        /// HeaderLogo and FooterLogo from the two child view models.
        /// </summary>
        public override ECRLogoConfigurationDTO ToDataTransferObject()
        {
            if (Model == null)
            {
                Model = new ECRLogoConfigurationDTO();
            }

            Model.HeaderLogo = Header.ToDataTransferObject();
            Model.FooterLogo = Footer.ToDataTransferObject();
            return Model;
        }

        /// <summary>
        /// Model is replaced even when pDto is null; a null DTO gives blank children that have no
        /// owner and whose IsHeader stays false.
        /// </summary>
        protected override sealed void SetValues(ECRLogoConfigurationDTO pDto)
        {
            Model = pDto;

            if (pDto == null)
            {
                Header = new LogoVM();
                Footer = new LogoVM();
            }
            else
            {
                Header = new LogoVM(pDto.HeaderLogo, this, pIsHeader: true);
                Footer = new LogoVM(pDto.FooterLogo, this, pIsHeader: false);
            }
        }
    }
}
