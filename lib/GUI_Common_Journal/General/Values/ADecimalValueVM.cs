using System;
using System.Windows;
using Common_Journal.General.Values;
using GUI_Common_Journal.Common;

namespace GUI_Common_Journal.General.Values
{
    /// <summary>
    /// An editable decimal amount that a register keeps as an integer without decimal point
    /// (12,50 with precision 2 is 1250). The sign only shows how the amount is booked (e.g. a
    /// negative article); the register keeps it in its own switch, so the amount itself stays
    /// unsigned. Input is limited to MaxIntegerDigits digits before and MaxDecimalPlaces digits
    /// after the decimal point.
    /// </summary>
    public abstract class ADecimalValueVM : ABaseVM
    {
        #region Fields
        private decimal mValue;
        private bool mIsNegative;
        private bool mPositiveNegativeVisible = true;
        #endregion

        #region Con-Decon-structur
        /// <param name="pValue">The amount as an integer with pPrecision implied decimal places.</param>
        protected ADecimalValueVM(long pValue, int pPrecision, bool pIsNegative, int pMaxIntegerDigits, int pMaxDecimalPlaces)
        {
            Precision = Math.Max(0, pPrecision);
            MaxIntegerDigits = pMaxIntegerDigits;
            MaxDecimalPlaces = Math.Max(0, pMaxDecimalPlaces);
            DecimalValue lValue = DecimalValue.FromIntegerWithPrecision(pValue, Precision);
            mIsNegative = pIsNegative || lValue.Value < 0;
            mValue = Math.Abs(lValue.Value);
        }
        #endregion

        #region Properties
        public int Precision { get; private set; }

        public int MaxIntegerDigits { get; private set; }

        public int MaxDecimalPlaces { get; private set; }

        /// <summary>
        /// The amount without sign. A value with more integer digits than allowed is refused;
        /// further decimal places are rounded away.
        /// </summary>
        public decimal Value
        {
            get { return mValue; }
            set
            {
                decimal lValue = Math.Round(Math.Abs(value), MaxDecimalPlaces, MidpointRounding.AwayFromZero);
                if (MaxIntegerDigits > 0 && Math.Truncate(lValue).ToString().Length > MaxIntegerDigits)
                {
                    ThrowPropertyChangedEvent("Value");
                    return;
                }
                mValue = lValue;
                ThrowPropertyChangedEvent("Value");
                ThrowPropertyChangedEvent("SignedValue");
            }
        }

        /// <summary>
        /// The amount with its sign, for display.
        /// </summary>
        public decimal SignedValue
        {
            get { return mIsNegative ? -mValue : mValue; }
        }

        public bool IsNegative
        {
            get { return mIsNegative; }
            set { SetNegative(value); }
        }

        public Visibility PositiveNegativeVisibility
        {
            get { return mPositiveNegativeVisible ? Visibility.Visible : Visibility.Collapsed; }
            set
            {
                mPositiveNegativeVisible = value == Visibility.Visible;
                ThrowPropertyChangedEvent("PositiveNegativeVisibility");
            }
        }
        #endregion

        #region Methods
        public void SetNegative(bool pIsNegative)
        {
            mIsNegative = pIsNegative;
            ThrowPropertyChangedEvent("IsNegative");
            ThrowPropertyChangedEvent("SignedValue");
        }

        /// <summary>
        /// The amount with its precision; GetAsIntegerRemovedPrecision gives the register's integer
        /// form.
        /// </summary>
        public DecimalValue ToDataTransferObject()
        {
            return new DecimalValue(mValue, Precision);
        }

        public override string ToString()
        {
            return new DecimalValue(SignedValue, Precision).ToString();
        }
        #endregion
    }
}
