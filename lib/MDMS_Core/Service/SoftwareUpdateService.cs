using System.IO;
using System.Linq;
using Common_Journal.General.StatusReporting;
using Helper_Versioning.DataTypes;
using MDMS_Common.DTO.ChangeLog;
using MDMS_Common.Helper;

namespace MDMS_Core.Service
{
    /// <summary>
    /// Program updates, taken from the update folder the settings name.
    /// </summary>
    public class SoftwareUpdateService : AStatusReportingComponent
    {
        public const string ChangeLogFileName = "ChangeLog.txt";

        /// <summary>
        /// The lines of ChangeLog.txt in the update folder; no file gives an empty change log.
        /// </summary>
        public ChangeLogDTO GetChangeLog()
        {
            ChangeLogDTO lResult = new ChangeLogDTO();
            string lFile = Path.Combine(AppConfigHelper.ReadDirectory(DirectoryType.Update), ChangeLogFileName);
            if (File.Exists(lFile))
            {
                lResult.Lines = File.ReadAllLines(lFile).ToList();
            }
            return lResult;
        }

        /// <summary>
        /// The newest installer in the update folder, named "&lt;name&gt;_&lt;version&gt;.exe" or ".msi"
        /// (e.g. MDMS_Setup_1.2.0.0.exe); null when the folder holds none.
        /// </summary>
        public FileInfo GetLatestInstaller()
        {
            DirectoryInfo lDirectory = new DirectoryInfo(AppConfigHelper.ReadDirectory(DirectoryType.Update));
            if (!lDirectory.Exists)
            {
                return null;
            }
            return lDirectory.GetFiles().Where(p => (p.Extension.ToLowerInvariant() == ".exe" || p.Extension.ToLowerInvariant() == ".msi") && GetVersion(p) != null)
                             .OrderByDescending(GetVersion).FirstOrDefault();
        }

        /// <summary>
        /// The version of the newest installer in the update folder, or null.
        /// </summary>
        public SoftwareVersionNumber GetLatestSoftwareVersion()
        {
            FileInfo lInstaller = GetLatestInstaller();
            return lInstaller == null ? null : GetVersion(lInstaller);
        }

        /// <summary>
        /// Copies the newest installer into the temporary folder and returns the copy; null when there is none.
        /// </summary>
        public FileInfo DownloadNewVersion()
        {
            FileInfo lInstaller = GetLatestInstaller();
            if (lInstaller == null)
            {
                return null;
            }
            string lTemporary = AppConfigHelper.ReadDirectory(DirectoryType.Temporary);
            Directory.CreateDirectory(lTemporary);
            return lInstaller.CopyTo(Path.Combine(lTemporary, lInstaller.Name), true);
        }

        private static SoftwareVersionNumber GetVersion(FileInfo pFile)
        {
            string lName = Path.GetFileNameWithoutExtension(pFile.Name);
            return SoftwareVersionNumber.Parse(lName.Substring(lName.LastIndexOf('_') + 1));
        }
    }
}
