/*
 * Holds fixed path names. Six of them name folders, SoftwareConfiguration names a JSON file, and
 * ExtractedJournals is the only name that begins in lower case.
 */
namespace MDMS_Common.Constants
{
    /// <summary>
    /// Names of the folders below the data folder.
    /// </summary>
    public static class DirectoryName
    {
        public const string Cashregister = "Cashregister";
        public const string Journal = "Journal";
        public const string Configuration = "Configuration";
        public const string Template = "Template";
        public const string ExtractedJournals = "extractedJournals";
        public const string Temp = "Temp";
        /// <summary>
        /// This is a file name with its extension, not a folder.
        /// </summary>
        public const string SoftwareConfiguration = "SoftwareConfiguration.json";
    }
}
