// Stand-in for the Swissbit TSE SDK (a device no registry serves): connecting checks that the TSE's
// storage is present, and the export hands over a TSE export TAR found on that storage.
using System;
using System.IO;
using System.Linq;
using Common_Journal.JournalModels.SecurityData.BSITar;
using CR_TechnicalSecurityEngine.Commands.ComposedCommands.Connect;
using CR_TechnicalSecurityEngine.TSE;
using SwissBit.Helper;

namespace SwissBit
{
    /// <summary>
    /// A Swissbit TSE reached through its storage (drive root or folder path).
    /// </summary>
    public class SwissbitTSE : ATSE
    {
        public SwissbitTSE(string pStorageName)
            : base(pStorageName)
        {
        }

        /// <summary>
        /// Connected when the storage still shows a Swissbit TSE; otherwise the result carries the reason.
        /// </summary>
        public override ConnectCommandResult Connect(ConnectCommandParameter pParameter)
        {
            ConnectCommandResult lResult = new ConnectCommandResult();
            if (pParameter == null)
            {
                lResult.Exception = new ArgumentNullException("pParameter");
            }
            else if (!SwissbitTSEDetector.IsSwissbitTSE(Name))
            {
                lResult.Exception = new IOException("Auf " + Name + " wurde keine Swissbit TSE gefunden.");
            }
            else
            {
                lResult.Connected = true;
            }
            IsConnected = lResult.Connected;
            return lResult;
        }

        /// <summary>
        /// The newest TSE export TAR (*.tar) in the storage's root; null when there is none.
        /// </summary>
        public override BsiTar Export()
        {
            if (string.IsNullOrEmpty(Name) || !Directory.Exists(Name))
            {
                return null;
            }
            FileInfo lNewest = new DirectoryInfo(Name).GetFiles("*.tar", SearchOption.TopDirectoryOnly)
                .OrderByDescending(iFile => iFile.LastWriteTimeUtc)
                .FirstOrDefault();
            return lNewest == null ? null : new BsiTar(lNewest.FullName);
        }
    }
}
