using Common_Journal.General.ISO;

namespace GUI_Common_Journal.General.Values
{
    /// <summary>
    /// An amount of money in one currency, e.g. a price.
    /// </summary>
    public class CurrencyValueVM : ADecimalValueVM
    {
        public CurrencyValueVM(long pValue, int pPrecision, CurrencyCode pCurrency, bool pIsNegative, int pMaxIntegerDigits, int pMaxDecimalPlaces)
            : base(pValue, pPrecision, pIsNegative, pMaxIntegerDigits, pMaxDecimalPlaces)
        {
            Currency = pCurrency;
        }

        public CurrencyCode Currency { get; private set; }
    }
}
