using System.IO;
using MDMS_Common.Constants;
using MDMS_Common.Helper;

namespace MDMS_Core.Service.Helper
{
    /// <summary>
    /// Layout of the local store in the data folder: Cashregister\&lt;serial&gt;.json for a register, and one folder
    /// per register below Configuration and Journal.
    /// </summary>
    public static class LocalStore
    {
        public static string DataDirectory
        {
            get { return AppConfigHelper.ReadDirectory(DirectoryType.Default); }
        }

        public static string CashregisterDirectory
        {
            get { return Path.Combine(DataDirectory, DirectoryName.Cashregister); }
        }

        public static string GetCashregisterFile(string pSerial)
        {
            return Path.Combine(CashregisterDirectory, ToFileName(pSerial) + ".json");
        }

        public static string GetConfigurationDirectory(string pSerial)
        {
            return Path.Combine(DataDirectory, DirectoryName.Configuration, ToFileName(pSerial));
        }

        public static string GetJournalDirectory(string pSerial)
        {
            return Path.Combine(DataDirectory, DirectoryName.Journal, ToFileName(pSerial));
        }

        /// <summary>
        /// The serial with every character a file name may not hold replaced by '_'.
        /// </summary>
        public static string ToFileName(string pSerial)
        {
            string lName = (pSerial ?? string.Empty).Trim();
            foreach (char lChar in Path.GetInvalidFileNameChars())
            {
                lName = lName.Replace(lChar, '_');
            }
            return lName.Replace('\\', '_').Replace('/', '_');
        }
    }
}
