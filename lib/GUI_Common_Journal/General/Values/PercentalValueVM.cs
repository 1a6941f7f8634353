namespace GUI_Common_Journal.General.Values
{
    /// <summary>
    /// A percentage, e.g. a tax rate (19,00 % with precision 2 is 1900).
    /// </summary>
    public class PercentalValueVM : ADecimalValueVM
    {
        public PercentalValueVM(long pValue, int pPrecision, int pMaxIntegerDigits, int pMaxDecimalPlaces)
            : base(pValue, pPrecision, false, pMaxIntegerDigits, pMaxDecimalPlaces)
        {
        }

        public override string ToString()
        {
            return base.ToString() + " %";
        }
    }
}
