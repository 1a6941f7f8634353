/*
 * Edits the four mode passwords of the system security options DTO. SetValues copies them from the
 * DTO through the property setters. Each setter first passes the value through
 * ConvertHelper.StringToSize with size 4 and fill "0". As a result, both the view and
 * ToDataTransferObject see only those converted values. ToDataTransferObject writes the four
 * values back into the held DTO, or into a new one when none was loaded.
 */
using MDMS_Common.DTO.Configuration.System;
using MDMS_Common.Helper;
using MDMS_GUI.ViewModel.Common;
using System.ComponentModel;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.SecuritySettings
{
    public class SystemSecuritySettingsVM : AGenericVM<SystemSecurityOptionsDTO>
    {
        #region Fields
        private string mTrainingModePassword;
        private string mZModePassword;
        private string mProgrammModePassword;
        private string mCalculationModePassword;
        #endregion
        #region constructor
        /// <summary>
        /// Leaves every password and Model null until values are assigned.
        /// </summary>
        public SystemSecuritySettingsVM()
        {
        }
        public SystemSecuritySettingsVM(SystemSecurityOptionsDTO pDto) : this()
        {
            this.SetValues(pDto);
        }

        #endregion

        #region Methods
        /// <summary>
        /// Model is the DTO passed to SetValues, so that caller's object receives the edited
        /// passwords.
        /// </summary>
        public override SystemSecurityOptionsDTO ToDataTransferObject()
        {
            if (this.Model == null)
            {
                this.Model = new SystemSecurityOptionsDTO();
            }
            this.Model.CalculationModePassword = this.CalculationModePassword;
            this.Model.TrainingModePassword = this.TrainingModePassword;
            this.Model.ZModePassword = this.ZModePassword;
            this.Model.ProgrammModePassword = this.ProgrammModePassword;
            return this.Model;
        }

        /// <summary>
        /// Sealed, so a subclass cannot replace this method, which the constructor calls.
        /// </summary>
        protected sealed override void SetValues(SystemSecurityOptionsDTO pDto)
        {
            // A null DTO is ignored. Model then stays null, and ToDataTransferObject later builds
            // a fresh DTO.
            if (pDto == null)
            {
                return;
            }
            // Model is stored before the setters run. Each setter converts its input, so the
            // loaded passwords may differ from those in the DTO.
            this.Model = pDto;
            ProgrammModePassword = pDto.ProgrammModePassword;
            TrainingModePassword = pDto.TrainingModePassword;
            ZModePassword = pDto.ZModePassword;
            CalculationModePassword = pDto.CalculationModePassword;


        }
        #endregion

        #region Properties
        public string TrainingModePassword
        {
            get { return mTrainingModePassword; }
            set
            {
                // All four setters share this conversion. Whatever StringToSize returns is what
                // gets stored and later written to the DTO.
                value = ConvertHelper.StringToSize(value, 4, "0", true);
                mTrainingModePassword = value;
                OnPropertyChanged(new PropertyChangedEventArgs("TrainingModePassword"));
            }
        }

        public string ZModePassword
        {
            get { return mZModePassword; }
            set
            {
                value = ConvertHelper.StringToSize(value, 4, "0", true);
                mZModePassword = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ZModePassword"));
            }
        }

        public string ProgrammModePassword
        {
            get { return mProgrammModePassword; }
            set
            {
                value = ConvertHelper.StringToSize(value, 4, "0", true);
                mProgrammModePassword = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ProgrammModePassword"));
            }
        }

        public string CalculationModePassword
        {
            get { return mCalculationModePassword; }
            set
            {
                value = ConvertHelper.StringToSize(value, 4, "0", true);
                mCalculationModePassword = value;
                OnPropertyChanged(new PropertyChangedEventArgs("CalculationModePassword"));
            }
        }
        #endregion
    }
}
