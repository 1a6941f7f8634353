/*
 * Wraps a DepartmentGroupDTO for editing. SetValues loads the two output-location selectors from
 * the DTO, and ToDataTransferObject writes them back into that same DTO, so the selectors hold the
 * edits in between. The owner-aware constructor takes the name length limit from ECRMetaData three
 * owners up. Other code can report a change in validation state by raising ValidationChanged
 * through OnValidationChanged.
 */
using System;
using MDMS_Common.DTO.Configuration;
using MDMS_GUI.ViewModel.Common;
using System.ComponentModel;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Departments;
using MDMS_Common.Enum.ECRConfigurationSwitches;
using MDMS_GUI.ViewModel.Components.DataValidation;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Departments{
    public class DepartmentGroupVM : AGenericVM<DepartmentGroupDTO>{
        /// <summary>
        /// Name length limit from the ECR metadata; stays 0 unless the owner chain checked in the
        /// owner constructor is complete.
        /// </summary>
        private int mMaxLengthOfName;
        private DataValidationVM mValidation;
        private EnumSelection.EnumVM<MDMS_Common.Enum.ECRConfigurationSwitches.OutputLocation1280> mOutputLocation1280;
        private EnumSelection.EnumVM<MDMS_Common.Enum.ECRConfigurationSwitches.OutputLocation> mOutputLocation;

        #region Constructors
        /// <summary>
        /// Creates the selectors and the validation object but no Model; ToDataTransferObject
        /// creates one on demand.
        /// </summary>
        public DepartmentGroupVM(){
            OutputLocation = new EnumSelection.EnumVM<OutputLocation>(true);
            OutputLocation1280 = new EnumSelection.EnumVM<OutputLocation1280>(true);
            Validation = new DataValidationVM();
        }
        public DepartmentGroupVM(DepartmentGroupDTO pGroup) : this(){
            SetValues(pGroup);
            this.Model.PropertyChanged += ModelPropertyChangedHandler;
        }

        public DepartmentGroupVM(DepartmentGroupDTO pDepartmentGroupDTO, ECRDepartmentConfigurationVM pOwner) : this() {
            this.Owner = pOwner;

            // Each link in the chain is checked, so a missing owner at any level, or missing
            // metadata, leaves MaxLengthOfName at 0 instead of throwing.
            if (this.Owner != null &&
              this.Owner.Owner != null &&
              this.Owner.Owner.Owner != null &&
              this.Owner.Owner.Owner.ECRMetaData != null) {
                this.MaxLengthOfName = this.Owner.Owner.Owner.ECRMetaData.Model.MaxDepartmentNameWidth;
            }

            SetValues(pDepartmentGroupDTO);
            this.Model.PropertyChanged += ModelPropertyChangedHandler;
        }
        #endregion

        public ECRDepartmentConfigurationVM Owner { get; set; }
        /// <summary>
        /// Copies the current selector choices into Model and returns that same instance, not a
        /// copy. After the default constructor Model is null, so a fresh DTO is made that carries
        /// only the two output locations.
        /// </summary>
        public override DepartmentGroupDTO ToDataTransferObject(){
            if (this.Model == null) {
                this.Model = new DepartmentGroupDTO();
            }
            this.Model.OutputLocation = this.OutputLocation.GetEnum();
            this.Model.OutputLocation1280 = this.OutputLocation1280.GetEnum();
            return this.Model;
        }

        /// <summary>
        /// Because this is sealed, the call from the constructors cannot reach an override in a
        /// subclass that is not yet constructed. pDto must be non-null, since its fields are read
        /// right away.
        /// </summary>
        protected override sealed void SetValues(DepartmentGroupDTO pDto) {
            this.Model = pDto;

            this.OutputLocation.SelectValue(pDto.OutputLocation);
            this.OutputLocation1280.SelectValue(pDto.OutputLocation1280);
        }

        public int MaxLengthOfName {
            get { return mMaxLengthOfName ; }
            set { mMaxLengthOfName = value; OnPropertyChanged(new PropertyChangedEventArgs("MaxLengthOfName")); }
        }

        public DataValidationVM Validation {
            get { return mValidation; }
            set { mValidation = value; OnPropertyChanged(new PropertyChangedEventArgs("DepartmentValidation")); }
        }

        public EnumSelection.EnumVM<MDMS_Common.Enum.ECRConfigurationSwitches.OutputLocation1280> OutputLocation1280 {
            get { return mOutputLocation1280; }
            set { mOutputLocation1280 = value; OnPropertyChanged(new PropertyChangedEventArgs("OutputLocation1280")); }
        }

        public EnumSelection.EnumVM<MDMS_Common.Enum.ECRConfigurationSwitches.OutputLocation> OutputLocation {
            get { return mOutputLocation; }
            set { mOutputLocation = value; OnPropertyChanged(new PropertyChangedEventArgs("OutputLocation"));}
        }

        private void ModelPropertyChangedHandler(object pSender, PropertyChangedEventArgs pE){
        }


        #region Events

        public delegate void ValidationChangedEvent(object pSender, ValidationChangedEventArgs pArgs);
        public event ValidationChangedEvent ValidationChanged;

        public class ValidationChangedEventArgs{
            public Boolean NewValue;
            public Boolean OldValue;
        }

        /// <summary>
        /// The delegate is copied to a local first, so a handler removed on another thread between
        /// the null check and the call cannot leave a null to invoke.
        /// </summary>
        public void OnValidationChanged(ValidationChangedEventArgs pPargs){
            var evnt = this.ValidationChanged;
            if (evnt != null){
                evnt(this, pPargs);
            }
        }

        #endregion
    }
}
