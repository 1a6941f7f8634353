/*
 * Edits one foreign currency entry. SetValues copies the name and exchange rate from the
 * ForeignCurrencyConfig, and the decimal place selection is built from it on first read.
 * ToDataTransferObject writes all three back into the same object. The running number comes from
 * the caller rather than the model, and it is used only to pick the caption.
 */
using GUI_Common_Journal.Common;
using MDMS_Common.DTO.Configuration.System.ForeignCurrencies;
using MDMS_Common.Enum.ECRConfigurationSwitches;
using MDMS_GUI.ViewModel.Components.EnumSelection;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.Currencys
{
    /// <summary>
    /// One foreign currency with its running number: name, exchange rate (decimal places
    /// removed) and the number of decimal places of the rate.
    /// </summary>
    public class ForeignCurrencyVM : ABaseVM, IConvertableViewModel<ForeignCurrencyConfig>
    {
        #region Fields
        private string mName;
        private int mExchangeRate;
        private EnumVM<DecimalPointPositionCurrency> mExchangeRateDecimalPosition;
        #endregion

        #region Constructor
        public ForeignCurrencyVM(ForeignCurrencyConfig pModel, int pNumber)
        {
            // Number is kept outside Model and set first; SetValues does not touch it.
            Number = pNumber;
            SetValues(pModel);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Private setter: only the constructor assigns it, and it is never written into Model.
        /// </summary>
        public int Number { get; private set; }

        /// <summary>"Fremdwährung 1" .. "Fremdwährung 4".</summary>
        public string Caption
        {
            // Builds the key from the number; for example, number 2 reads
            // "Configuration_ForeignCurrency2".
            get { return LanguageManager.LanguageManager.GetValueByName("Configuration_ForeignCurrency" + Number); }
        }

        public string Name
        {
            get { return mName; }
            set
            {
                mName = value;
                ThrowPropertyChangedEvent("Name");
            }
        }

        /// <summary>
        /// A whole number without a decimal point; ExchangeRateDecimalPosition gives how many
        /// places it has, so the two together define the rate.
        /// </summary>
        public int ExchangeRate
        {
            get { return mExchangeRate; }
            set
            {
                mExchangeRate = value;
                ThrowPropertyChangedEvent("ExchangeRate");
            }
        }

        public EnumVM<DecimalPointPositionCurrency> ExchangeRateDecimalPosition
        {
            get
            {
                if (mExchangeRateDecimalPosition == null)
                {
                    // Created on first read and preselected from Model, like the other enum
                    // selections, and not rebuilt by a later SetValues.
                    mExchangeRateDecimalPosition = new EnumVM<DecimalPointPositionCurrency>(LanguageManager.LanguageManager.GetValueByName("Enum_DecimalPointPositionCurrency"));
                    mExchangeRateDecimalPosition.SelectValue(Model.ExchangeRateDecimalPosition);
                }
                return mExchangeRateDecimalPosition;
            }
            set
            {
                mExchangeRateDecimalPosition = value;
                ThrowPropertyChangedEvent("ExchangeRateDecimalPosition");
            }
        }
        #endregion

        #region IConvertableViewModel
        public ForeignCurrencyConfig Model { get; set; }

        public void SetValues(ForeignCurrencyConfig pModel)
        {
            Model = pModel ?? new ForeignCurrencyConfig();
            Name = Model.Name;
            ExchangeRate = Model.ExchangeRate;
        }

        public ForeignCurrencyConfig ToDataTransferObject()
        {
            Model.Name = Name;
            Model.ExchangeRate = ExchangeRate;
            // Reading the property builds it if it was never shown, so the stored decimal position
            // is written back unchanged.
            Model.ExchangeRateDecimalPosition = ExchangeRateDecimalPosition.GetEnum();
            return Model;
        }
        #endregion
    }
}
