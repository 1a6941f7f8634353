using System;
using System.IO;
using Common_Journal.General.StatusReporting;
using Common_Journal.JournalModels.SecurityData.BSITar;
using Common_Journal.Storage.General;
using CR_TechnicalSecurityEngine.Commands.ComposedCommands.Connect;
using MDMS_Common.DTO.Dataloader.SecurityData.Para;
using MDMS_Common.DTO.Dataloader.SecurityData.Result;
using SwissBit;
using SwissBit.Helper;

namespace MDMS_Core.Service
{
    /// <summary>
    /// Loads the security data of TSEs: their export archives (BSI TAR).
    /// </summary>
    public class SecurityDataLoaderService : AStatusReportingComponent
    {
        /// <summary>
        /// Connects to the Swissbit TSE of each storage and takes its export; storages that hold no Swissbit TSE
        /// are passed over. A TSE that does not connect throws. DataAlreadyManaged tells whether the local store
        /// holds the export already.
        /// </summary>
        public SecurityDataResultList LoadSecurityData(SecurityDataLoaderParameter pParameter)
        {
            if (pParameter == null)
            {
                throw new ArgumentNullException("pParameter");
            }
            SecurityDataResultList lResult = new SecurityDataResultList();
            foreach (AStorage lStorage in pParameter.StoragesToLoadFrom ?? new StorageList())
            {
                if (lStorage == null || !SwissbitTSEDetector.IsSwissbitTSE(lStorage.Name))
                {
                    continue;
                }
                ReportStatus("Sicherheitsdaten werden von " + lStorage.Name + " geladen", 0);
                SwissbitTSE lTSE = new SwissbitTSE(lStorage.Name);
                ConnectCommandResult lConnection = lTSE.Connect(ConnectionStandardParameter.StandardParameterManagementSoftware);
                if (!lConnection.HasPositiveConnectionState())
                {
                    throw lConnection.Exception ?? new IOException("Die TSE " + lStorage.Name + " konnte nicht verbunden werden.");
                }
                BsiTar lExport = lTSE.Export();
                if (lExport == null)
                {
                    continue;
                }
                lResult.Add(new TSESecurityDataResult
                {
                    TarContainer = lExport,
                    LastAccessDate = File.GetLastWriteTime(lExport.FilePath),
                    DataAlreadyManaged = File.Exists(DataIntegrationService.GetSecurityDataFile(lExport.FilePath))
                });
            }
            ReportStatus(null);
            return lResult;
        }
    }
}
