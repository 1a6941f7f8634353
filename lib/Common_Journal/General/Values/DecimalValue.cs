using System;
using System.Globalization;

namespace Common_Journal.General.Values
{
    /// <summary>
    /// A decimal number with the count of decimal places it is kept with (an amount of 12,50 with
    /// precision 2 is stored by a register as the integer 1250).
    /// </summary>
    public class DecimalValue
    {
        public DecimalValue()
        {
        }

        public DecimalValue(decimal pValue, int pPrecision)
        {
            Value = pValue;
            Precision = pPrecision;
        }

        /// <summary>
        /// The value from its integer form, e.g. 1250 with precision 2 is 12,50.
        /// </summary>
        public static DecimalValue FromIntegerWithPrecision(long pInteger, int pPrecision)
        {
            return new DecimalValue(pInteger / Factor(pPrecision), pPrecision);
        }

        public decimal Value { get; set; }

        /// <summary>Number of decimal places.</summary>
        public int Precision { get; set; }

        /// <summary>
        /// The value as an integer without its decimal point: Value * 10^Precision, rounded to the
        /// nearest integer (12,50 with precision 2 gives 1250).
        /// </summary>
        public int GetAsIntegerRemovedPrecision()
        {
            return (int)Math.Round(Value * Factor(Precision), MidpointRounding.AwayFromZero);
        }

        private static decimal Factor(int pPrecision)
        {
            decimal lFactor = 1;
            for (int i = 0; i < pPrecision; i++)
            {
                lFactor *= 10;
            }
            return lFactor;
        }

        public override string ToString()
        {
            return Value.ToString("F" + Math.Max(Precision, 0), CultureInfo.CurrentCulture);
        }
    }
}
