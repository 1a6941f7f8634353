using System;
using MDMS_GUI.Localization;

namespace MDMS_GUI.LanguageManager
{
    /// <summary>
    /// Translates language keys through the resources of the <see cref="localization"/> class.
    /// Keys match regardless of case, as the callers write one name in several ways
    /// ("MainScreen"/"Mainscreen", "CashRegisterBrowser"/"CashregisterBrowser").
    /// </summary>
    public static class LanguageManager
    {
        #region Con-Decon-structor
        static LanguageManager()
        {
            localization.ResourceManager.IgnoreCase = true;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Returns the text stored under the key; a key without an entry is returned as given, so a
        /// text that is no key (a module name, a caption) shows unchanged.
        /// </summary>
        public static string GetValueByName(string pName)
        {
            if (string.IsNullOrEmpty(pName))
            {
                return pName;
            }
            return localization.ResourceManager.GetString(pName, localization.Culture) ?? pName;
        }

        /// <summary>
        /// Returns the caption of an enum member (key "Enum_&lt;Type&gt;_&lt;Value&gt;"); without an entry,
        /// the member name itself.
        /// </summary>
        public static string GetCaptionFromEnumValue(Type pType, string pValue)
        {
            return localization.ResourceManager.GetString("Enum_" + pType.Name + "_" + pValue, localization.Culture) ?? pValue;
        }
        #endregion
    }
}
