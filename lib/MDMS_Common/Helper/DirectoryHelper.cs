using System.IO;
using MDMS_Common.Constants;

namespace MDMS_Common.Helper
{
    /// <summary>
    /// Folder operations of the program.
    /// </summary>
    public static class DirectoryHelper
    {
        /// <summary>
        /// The folder the data loader extracts register journals to, built as the data loader builds it.
        /// </summary>
        public static string ExtractedJournalsDirectory
        {
            get { return AppConfigHelper.ReadDirectory(DirectoryType.Default) + "\\" + DirectoryName.ExtractedJournals; }
        }

        /// <summary>
        /// Empties the temporary folder and the folder of extracted journals; both only hold copies that a later
        /// step makes again (downloads, journals extracted from TSE archives).
        /// </summary>
        public static void FlushTemporaryDirectory()
        {
            FlushDirectory(AppConfigHelper.ReadDirectory(DirectoryType.Temporary));
            FlushDirectory(ExtractedJournalsDirectory);
        }

        /// <summary>
        /// Deletes everything inside pDirectory; the folder itself stays. A missing folder is left alone.
        /// </summary>
        public static void FlushDirectory(string pDirectory)
        {
            DirectoryInfo lDirectory = new DirectoryInfo(pDirectory);
            if (!lDirectory.Exists)
            {
                return;
            }
            foreach (FileInfo lFile in lDirectory.GetFiles())
            {
                lFile.Attributes = FileAttributes.Normal;
                lFile.Delete();
            }
            foreach (DirectoryInfo lSubDirectory in lDirectory.GetDirectories())
            {
                lSubDirectory.Delete(true);
            }
        }
    }
}
