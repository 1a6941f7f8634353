using System.Globalization;

namespace MDMS_Common.Helper
{
    /// <summary>
    /// Conversions between the register's stored values and their display text.
    /// </summary>
    public static class ConvertHelper
    {
        /// <summary>
        /// Shows a stored whole number with pDecimalPlaces decimal places and a decimal comma: ("12345", 2) gives
        /// "123,45", ("5", 2) gives "0,05". Text that is no whole number comes back unchanged.
        /// </summary>
        public static string SetDecimalPoint(string pValue, int pDecimalPlaces)
        {
            if (pValue == null || pDecimalPlaces <= 0)
            {
                return pValue;
            }
            string lDigits = pValue.Trim();
            bool lNegative = lDigits.StartsWith("-");
            if (lNegative)
            {
                lDigits = lDigits.Substring(1);
            }
            if (lDigits.Length == 0 || !IsDigitsOnly(lDigits))
            {
                return pValue;
            }
            lDigits = lDigits.PadLeft(pDecimalPlaces + 1, '0');
            int lPoint = lDigits.Length - pDecimalPlaces;
            return (lNegative ? "-" : "") + lDigits.Substring(0, lPoint) + "," + lDigits.Substring(lPoint);
        }

        /// <summary>
        /// Reads a number written in the current culture or invariantly; text that is no number gives 0.
        /// </summary>
        public static decimal StringToDecimal(string pValue)
        {
            decimal lResult;
            if (string.IsNullOrWhiteSpace(pValue))
            {
                return 0;
            }
            if (decimal.TryParse(pValue, NumberStyles.Number, CultureInfo.CurrentCulture, out lResult)
                || decimal.TryParse(pValue, NumberStyles.Number, CultureInfo.InvariantCulture, out lResult))
            {
                return lResult;
            }
            return 0;
        }

        /// <summary>
        /// Brings pValue to pSize characters by filling pFill in front. A longer value is cut to its last pSize
        /// characters when pCut is set, otherwise it stays as it is.
        /// </summary>
        public static string StringToSize(string pValue, int pSize, string pFill, bool pCut)
        {
            string lResult = pValue ?? string.Empty;
            string lFill = string.IsNullOrEmpty(pFill) ? " " : pFill;
            while (lResult.Length < pSize)
            {
                lResult = lFill + lResult;
            }
            if (lResult.Length > pSize && (pCut || pValue == null || pValue.Length <= pSize))
            {
                lResult = lResult.Substring(lResult.Length - pSize);
            }
            return lResult;
        }

        /// <summary>
        /// The text without surrounding spaces, moved to the end of a line of pWidth characters.
        /// </summary>
        public static string RightAlignString(string pValue, int pWidth)
        {
            return (pValue ?? string.Empty).Trim().PadLeft(pWidth);
        }

        /// <summary>
        /// The text without surrounding spaces, at the start of the line.
        /// </summary>
        public static string LeftAlignString(string pValue, int pWidth)
        {
            return (pValue ?? string.Empty).Trim();
        }

        /// <summary>
        /// The text without surrounding spaces, moved to the middle of a line of pWidth characters.
        /// </summary>
        public static string CenterString(string pValue, int pWidth)
        {
            string lText = (pValue ?? string.Empty).Trim();
            return new string(' ', GetCenterIndent(lText, pWidth)) + lText;
        }

        /// <summary>
        /// True when the text stands in the middle of a line of pWidth characters, as CenterString puts it.
        /// </summary>
        public static bool StringIsCentered(string pValue, int pWidth)
        {
            string lText = (pValue ?? string.Empty).Trim();
            if (lText.Length == 0)
            {
                return true;
            }
            string lValue = pValue.TrimEnd();
            return lValue.Length - lText.Length == GetCenterIndent(lText, pWidth);
        }

        private static int GetCenterIndent(string pText, int pWidth)
        {
            return pText.Length >= pWidth ? 0 : (pWidth - pText.Length) / 2;
        }

        private static bool IsDigitsOnly(string pValue)
        {
            foreach (char lChar in pValue)
            {
                if (lChar < '0' || lChar > '9')
                {
                    return false;
                }
            }
            return true;
        }
    }
}
