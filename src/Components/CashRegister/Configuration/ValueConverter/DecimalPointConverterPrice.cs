/*
 * Multi-binding converter for prices whose decimal places come as a second bound value: Convert
 * formats the first value with that many places, and ConvertBack reduces the edited text to digits
 * and returns it with the places remembered from the last Convert.
 */
using System;
using System.Windows.Data;
using System.Windows.Markup;
using MDMS_Common.Helper;
using System.Text.RegularExpressions;


namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ValueConverter
{
    class DecimalPointConverterPrice : IMultiValueConverter
    {


        public int DecimalPlaces { get; set; }


        public object Convert(object[] pValues, Type pTargetType, 
                                                    object pArameter, System.Globalization.CultureInfo pCulture)
        {
            string lValueString;
            int lDecimalPlaces;

            // Any failure reading the two values, such as a missing entry or non-numeric places,
            // shows "0".
            try
            {
                lValueString = pValues[0].ToString();
                lDecimalPlaces = Int32.Parse(pValues[1].ToString());
            }
            catch (Exception)
            {
                return "0";
            }

            // Kept so ConvertBack can return the same places; before any Convert it is 0.
            DecimalPlaces = lDecimalPlaces;

            return ConvertHelper.SetDecimalPoint(lValueString, lDecimalPlaces);  
        }




        public object[] ConvertBack(object pValue, Type[] pTargetTypes, 
                                                        object pArameter, System.Globalization.CultureInfo pCulture)
        {
            string lValueString = pValue.ToString();


            lValueString = Regex.Replace(lValueString, "[^0-9]", ""); //We're only allowing digits


            // Text like "12,50" becomes 1250; text with no digits becomes 0.
            if (string.IsNullOrWhiteSpace(lValueString))   
            {
                lValueString = "0";
            }

            int lConvertedValue = (int)ConvertHelper.StringToDecimal(lValueString);

            return new object [] { lConvertedValue, DecimalPlaces };    
        }
    } // DecimalPointConverterPrice
}
