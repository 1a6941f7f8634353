/*
 * Edits the bottle return setting of a register configuration. It holds a yes/no selector built on
 * first read from Model and a deposit amount copied from Model in SetValues. ToDataTransferObject
 * writes both back into the same Model instance and returns it.
 */
using System.Collections.Generic;
using GUI_Common_Journal.Common;
using MDMS_Common.DTO.Configuration.System;
using MDMS_Common.Enum.ECRConfigurationSwitches;
using MDMS_GUI.ViewModel.Components.EnumSelection;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.BottleReturn
{
    /// <summary>
    /// Bottle return: whether the register takes bottles back and the deposit amount per bottle
    /// (an integer without decimal point, as the register stores it).
    /// </summary>
    public class BottleReturnSettingVM : ABaseVM, IConvertableViewModel<BottleReturnSettingDTO>
    {
        #region Fields
        private EnumVM<YesNo> mBottleReturnActive;
        private int mDepositAmount;
        #endregion

        #region Constructor
        public BottleReturnSettingVM(BottleReturnSettingDTO pDto)
        {
            SetValues(pDto);
        }
        #endregion

        #region Properties
        public EnumVM<YesNo> BottleReturnActive
        {
            get
            {
                if (mBottleReturnActive == null)
                {
                    // Created once with a localized caption and the captions Ja and Nein, then
                    // preselected with Model's value. A selector set through the setter replaces
                    // it without preselection.
                    mBottleReturnActive = new EnumVM<YesNo>(LanguageManager.LanguageManager.GetValueByName("Configuration_BottleReturn"), new List<string> { "Ja", "Nein" });
                    mBottleReturnActive.SelectValue(Model.BottleReturnActive);
                }
                return mBottleReturnActive;
            }
            set
            {
                mBottleReturnActive = value;
                ThrowPropertyChangedEvent("BottleReturnActive");
            }
        }

        public int DepositAmount
        {
            get { return mDepositAmount; }
            set
            {
                mDepositAmount = value;
                ThrowPropertyChangedEvent("DepositAmount");
            }
        }
        #endregion

        #region IConvertableViewModel
        public BottleReturnSettingDTO Model { get; set; }

        public void SetValues(BottleReturnSettingDTO pModel)
        {
            // A null argument gives an empty DTO, so the getters can read Model after SetValues.
            Model = pModel ?? new BottleReturnSettingDTO();
            DepositAmount = Model.DepositAmount;
        }

        public BottleReturnSettingDTO ToDataTransferObject()
        {
            // Reading BottleReturnActive builds the selector if it was never shown, so an
            // untouched choice is written back unchanged. DepositAmount goes back as the integer
            // entered, so 25 stays 25.
            Model.BottleReturnActive = BottleReturnActive.GetEnum();
            Model.DepositAmount = DepositAmount;
            return Model;
        }
        #endregion
    }
}
