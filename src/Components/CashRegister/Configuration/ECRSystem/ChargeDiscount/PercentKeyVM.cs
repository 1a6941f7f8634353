/*
 * Edits one percent key. SetValues copies the rate from the PercentKeyDTO, while the sign and
 * scope selections are created from Model on their first read. ToDataTransferObject writes all
 * three back into the same DTO.
 */
using GUI_Common_Journal.Common;
using MDMS_Common.DTO.Configuration.System;
using MDMS_Common.Enum.ECRConfigurationSwitches;
using MDMS_GUI.ViewModel.Components.EnumSelection;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.ChargeDiscount
{
    /// <summary>
    /// One percent key: its rate (decimal places removed), charge or discount, item or sum.
    /// </summary>
    public class PercentKeyVM : ABaseVM, IConvertableViewModel<PercentKeyDTO>
    {
        #region Fields
        private int mRate;
        private EnumVM<MDMS_Common.Enum.ECRConfigurationSwitches.ChargeDiscount> mSign;
        private EnumVM<ChargeDiscountScope> mScope;
        #endregion

        #region Constructor
        public PercentKeyVM(PercentKeyDTO pDto)
        {
            SetValues(pDto);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Read straight from Model, so the key number is fixed by the DTO and is never edited
        /// here.
        /// </summary>
        public int Number
        {
            get { return Model.Number; }
        }

        public int Rate
        {
            get { return mRate; }
            set
            {
                mRate = value;
                ThrowPropertyChangedEvent("Rate");
            }
        }

        public EnumVM<MDMS_Common.Enum.ECRConfigurationSwitches.ChargeDiscount> Sign
        {
            get
            {
                // Built on first read with the translated title and preselected from Model.Sign.
                // Afterwards the selection lives in mSign, not in Model, until
                // ToDataTransferObject copies it back.
                if (mSign == null)
                {
                    mSign = new EnumVM<MDMS_Common.Enum.ECRConfigurationSwitches.ChargeDiscount>(LanguageManager.LanguageManager.GetValueByName("Enum_ChargeDiscount"));
                    mSign.SelectValue(Model.Sign);
                }
                return mSign;
            }
            set
            {
                mSign = value;
                ThrowPropertyChangedEvent("Sign");
            }
        }

        public EnumVM<ChargeDiscountScope> Scope
        {
            get
            {
                if (mScope == null)
                {
                    mScope = new EnumVM<ChargeDiscountScope>(LanguageManager.LanguageManager.GetValueByName("Enum_ChargeDiscountScope"));
                    mScope.SelectValue(Model.Scope);
                }
                return mScope;
            }
            set
            {
                mScope = value;
                ThrowPropertyChangedEvent("Scope");
            }
        }
        #endregion

        #region IConvertableViewModel
        public PercentKeyDTO Model { get; set; }

        public void SetValues(PercentKeyDTO pModel)
        {
            // Only Rate is copied. mSign and mScope are not cleared, so once built they keep their
            // selection across a later SetValues call.
            Model = pModel ?? new PercentKeyDTO();
            Rate = Model.Rate;
        }

        public PercentKeyDTO ToDataTransferObject()
        {
            Model.Rate = Rate;
            // Reading Sign and Scope creates them if the view never did, so an untouched key
            // returns its stored sign and scope unchanged.
            Model.Sign = Sign.GetEnum();
            Model.Scope = Scope.GetEnum();
            return Model;
        }
        #endregion
    }
}
