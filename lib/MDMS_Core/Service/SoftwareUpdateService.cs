using System.IO;
using System.Linq;
using Common_Journal.General.StatusReporting;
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
    }
}
