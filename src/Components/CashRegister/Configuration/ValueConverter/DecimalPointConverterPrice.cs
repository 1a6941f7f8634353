using System;
using System.Windows.Data;
using System.Windows.Markup;
using MDMS_Common.Helper;
using System.Text.RegularExpressions;


namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ValueConverter
{
    class DecimalPointConverterPrice : IMultiValueConverter
    {


        /// <summary>
        /// Keeps the places from the last Convert so ConvertBack can return them. It is 0 until
        /// Convert has run.
        /// </summary>
        public int DecimalPlaces { get; set; }


        public object Convert(object[] pValues, Type pTargetType, 
                                                    object pArameter, System.Globalization.CultureInfo pCulture)
        {
            string pValueString;
            int pDecimalPlaces;

            // If a value is missing or the places value is not a number, "0" is shown and
            // DecimalPlaces keeps its previous value.
            try
            {
                pValueString = pValues[0].ToString();
                pDecimalPlaces = Int32.Parse(pValues[1].ToString());
            }
            catch (Exception)
            {
                return "0";
            }

            DecimalPlaces = pDecimalPlaces;

            return ConvertHelper.SetDecimalPoint(pValueString, pDecimalPlaces);  
        }




        public object[] ConvertBack(object pValue, Type[] pTargetTypes, 
                                                        object pArameter, System.Globalization.CultureInfo pCulture)
        {
            string pValueString = pValue.ToString();


            pValueString = Regex.Replace(pValueString, "[^0-9]", ""); //We're only allowing digits


            // Input with no digits, such as "" or "-", is stored as 0.
            if (string.IsNullOrWhiteSpace(pValueString))   
            {
                pValueString = "0";
            }

            int pConvertedValue = (int)ConvertHelper.StringToDecimal(pValueString);

            // The order must match the bindings: value first, places second.
            return new object [] { pConvertedValue, DecimalPlaces };    
        }
    } // DecimalPointConverterPrice
}
