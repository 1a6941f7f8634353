/*
 * Two-way converter for a value shown with three decimal places: Convert formats it through
 * ConvertHelper.SetDecimalPoint, and ConvertBack turns the edited text into an integer scaled by
 * 1000.
 */
using System;
using System.Windows.Data;
using System.Windows.Markup;
using MDMS_Common.Helper;


namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ValueConverter
{
    class DecimalPointConverter3Digits : IValueConverter
    {

        public object Convert(object pValue, Type pTargetType, object pArameter, System.Globalization.CultureInfo pCulture)
        {
            return ConvertHelper.SetDecimalPoint(pValue.ToString(), 3);
        }

        public object ConvertBack(object pValue, Type pTargetType, object pArameter, System.Globalization.CultureInfo pCulture)
        {
            string lValueString = pValue.ToString().Trim();
            // The last '.' or ',' is taken as the decimal separator, e.g. "1.234,5" gives position
            // 5 and 1 decimal, so removing both signs gives "12345", padded to "1234500".
            int lSeparatorPos = Math.Max(lValueString.LastIndexOf('.'), lValueString.LastIndexOf(','));
            int lDecimals = lSeparatorPos < 0 ? 0 : lValueString.Length - lSeparatorPos - 1;
            lValueString = lValueString.Replace("." , "");     // remove tausend separator
            lValueString = lValueString.Replace("," , "");     // remove tausend separator
            if (lDecimals < 3)
                lValueString += new string('0', 3 - lDecimals);

            return (int)ConvertHelper.StringToDecimal(lValueString);
        }
    } // DecimalPointConverter3Digits


}
