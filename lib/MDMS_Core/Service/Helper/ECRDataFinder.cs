using System.IO;

namespace MDMS_Core.Service.Helper
{
    /// <summary>
    /// Finds register data in folders: a register writes INITFILE.INI at the root of its SD card.
    /// </summary>
    public static class ECRDataFinder
    {
        public const string InitFileName = "INITFILE.INI";

        /// <summary>
        /// True when pDirectory holds register data (its INITFILE.INI).
        /// </summary>
        public static bool FindFromDirectory(string pDirectory)
        {
            return !string.IsNullOrWhiteSpace(pDirectory) && File.Exists(Path.Combine(pDirectory, InitFileName));
        }
    }
}
