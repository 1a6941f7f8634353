/*
 * Edits which device is attached to COM port 1 and COM port 2 of a ComPortSettingsDTO. SetValues
 * only stores the DTO, and each port's selection is created on its first read with a translated
 * title and preselected from the DTO. ToDataTransferObject copies both selections back into that
 * same DTO.
 */
using GUI_Common_Journal.Common;
using MDMS_Common.DTO.Configuration.System;
using MDMS_Common.Enum.ECRConfigurationSwitches;
using MDMS_GUI.ViewModel.Components.EnumSelection;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.Comport
{
    /// <summary>
    /// The device connected to each of the register's two COM ports.
    /// </summary>
    public class ComportSettingsVM : ABaseVM, IConvertableViewModel<ComPortSettingsDTO>
    {
        #region Fields
        /// <summary>
        /// Both fields stay null until their property is read; they are the only place a changed
        /// selection is kept before saving.
        /// </summary>
        private EnumVM<ComportDevice> mComPort1;
        private EnumVM<ComportDevice> mComPort2;
        #endregion

        #region Constructor
        public ComportSettingsVM(ComPortSettingsDTO pDto)
        {
            SetValues(pDto);
        }
        #endregion

        #region Properties
        public EnumVM<ComportDevice> ComPort1
        {
            get
            {
                if (mComPort1 == null)
                {
                    // Each port has its own title key, so the two lists differ only in caption and
                    // preselected value.
                    mComPort1 = new EnumVM<ComportDevice>(LanguageManager.LanguageManager.GetValueByName("Configuration_ComPort1"));
                    mComPort1.SelectValue(Model.ComPort1);
                }
                return mComPort1;
            }
            set
            {
                mComPort1 = value;
                ThrowPropertyChangedEvent("ComPort1");
            }
        }

        public EnumVM<ComportDevice> ComPort2
        {
            get
            {
                if (mComPort2 == null)
                {
                    mComPort2 = new EnumVM<ComportDevice>(LanguageManager.LanguageManager.GetValueByName("Configuration_ComPort2"));
                    mComPort2.SelectValue(Model.ComPort2);
                }
                return mComPort2;
            }
            set
            {
                mComPort2 = value;
                ThrowPropertyChangedEvent("ComPort2");
            }
        }
        #endregion

        #region IConvertableViewModel
        public ComPortSettingsDTO Model { get; set; }

        public void SetValues(ComPortSettingsDTO pModel)
        {
            // The fields are not cleared, so selections already built keep their values after a
            // later SetValues call.
            Model = pModel ?? new ComPortSettingsDTO();
        }

        public ComPortSettingsDTO ToDataTransferObject()
        {
            // Reading ComPort1 and ComPort2 builds them if needed, so ports that were never shown
            // keep their stored device.
            Model.ComPort1 = ComPort1.GetEnum();
            Model.ComPort2 = ComPort2.GetEnum();
            return Model;
        }
        #endregion
    }
}
