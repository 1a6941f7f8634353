using MDMS_Common.Helper;
using System;
using System.Globalization;
using System.Windows.Data;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ValueConverter
{
	/// <summary>
	/// Decimpoint converter for value forma xx,xx or - xx,xx
	/// </summary>
	class DecimalPointConverterPercent : IValueConverter
	{
		/// <summary>
		/// Converts a value.
		/// </summary>
		/// <param name="pValue">The value produced by the binding source.</param>
		/// <param name="pTargetType">The type of the binding target property.</param>
		/// <param name="pArameter">The converter parameter to use.</param>
		/// <param name="pCulture">The culture to use in the converter.</param>
		/// <returns>
		/// A converted value. If the method returns null, the valid null value is used.
		/// </returns>
		public object Convert(object pValue, Type pTargetType, object pArameter, CultureInfo pCulture)
		{
			// pValue must not be null. Its text is passed to SetDecimalPoint with 2 decimal
			// places.
			return ConvertHelper.SetDecimalPoint(pValue.ToString(), 2);
		}

		/// <summary>
		/// Converts a value.
		/// </summary>
		/// <param name="pValue">The value that is produced by the binding target.</param>
		/// <param name="pTargetType">The type to convert to.</param>
		/// <param name="pArameter">The converter parameter to use.</param>
		/// <param name="pCulture">The culture to use in the converter.</param>
		/// <returns>
		/// A converted value. If the method returns null, the valid null value is used.
		/// </returns>
		public object ConvertBack(object pValue, Type pTargetType, object pArameter, CultureInfo pCulture)
		{
			// Both '.' and ',' are stripped before parsing, so "12,34" and "12.34" both become
			// "1234" and "1.234,56" becomes "123456". The digits after the last '.' or ',' count
			// as decimals and the result is scaled to hundredths, so "12" becomes 1200. The int
			// cast drops any fraction left over and throws OverflowException outside the int range.
			string text = pValue.ToString().Trim();
			int separator = text.LastIndexOfAny(new[] { '.', ',' });
			int decimals = separator < 0 ? 0 : text.Length - separator - 1;
			decimal number = ConvertHelper.StringToDecimal(text.Replace(".", "").Replace(",", ""));
			for (; decimals < 2; decimals++) number *= 10;
			for (; decimals > 2; decimals--) number /= 10;
			return (int)number;
		}
	}
}
