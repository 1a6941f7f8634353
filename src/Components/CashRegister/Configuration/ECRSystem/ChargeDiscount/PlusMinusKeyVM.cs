/*
 * Edits one plus/minus key the same way as a percent key: Price is copied on SetValues, and the
 * sign selection is built lazily from Model.Sign. ToDataTransferObject writes both back into the
 * same PlusMinusKeyDTO.
 */
using GUI_Common_Journal.Common;
using MDMS_Common.DTO.Configuration.System;
using MDMS_Common.Enum.ECRConfigurationSwitches;
using MDMS_GUI.ViewModel.Components.EnumSelection;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.ChargeDiscount
{
    /// <summary>
    /// One plus/minus key: its fixed amount (decimal places removed) and sign.
    /// </summary>
    public class PlusMinusKeyVM : ABaseVM, IConvertableViewModel<PlusMinusKeyDTO>
    {
        #region Fields
        private int mPrice;
        private EnumVM<PlusMinus> mSign;
        #endregion

        #region Constructor
        public PlusMinusKeyVM(PlusMinusKeyDTO pDto)
        {
            SetValues(pDto);
        }
        #endregion

        #region Properties
        public int Number
        {
            get { return Model.Number; }
        }

        public int Price
        {
            get { return mPrice; }
            set
            {
                mPrice = value;
                ThrowPropertyChangedEvent("Price");
            }
        }

        public EnumVM<PlusMinus> Sign
        {
            get
            {
                // Created on first read from the translated title and Model.Sign; later SetValues
                // calls do not rebuild it.
                if (mSign == null)
                {
                    mSign = new EnumVM<PlusMinus>(LanguageManager.LanguageManager.GetValueByName("Enum_PlusMinus"));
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
        #endregion

        #region IConvertableViewModel
        public PlusMinusKeyDTO Model { get; set; }

        public void SetValues(PlusMinusKeyDTO pModel)
        {
            // A null DTO is replaced by an empty one, so Number and ToDataTransferObject always
            // have a Model.
            Model = pModel ?? new PlusMinusKeyDTO();
            Price = Model.Price;
        }

        public PlusMinusKeyDTO ToDataTransferObject()
        {
            Model.Price = Price;
            // Sign is read through its getter, so a selection that was never shown still yields
            // the value loaded from Model.
            Model.Sign = Sign.GetEnum();
            return Model;
        }
        #endregion
    }
}
