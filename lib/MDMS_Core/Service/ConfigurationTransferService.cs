using System;
using System.IO;
using System.Linq;
using Common_Journal.General.StatusReporting;
using Common_Journal.Storage;
using Common_Journal.Storage.General;
using MDMS_Common.AppConfigurations;
using MDMS_Common.DTO.Configuration;
using MDMS_Common.Enum.SoftwareSwitches;
using MDMS_Common.Helper;
using MDMS_Core.Service.Helper;
using MDMS_Core.Service.Transfer;

namespace MDMS_Core.Service
{
    /// <summary>
    /// Carries configurations to and from a register through its medium: the configuration file on the SD card
    /// (see CommunicationDeviceService) or on the USB medium: the folder the appSetting "USBDirectory" names when it
    /// is set, else the first ready removable drive.
    /// </summary>
    public class ConfigurationTransferService : AStatusReportingComponent
    {
        public const string ConfigurationFileName = "ECRCONFIG.JSON";

        private readonly CommunicationDeviceService mCommunicationDeviceService;

        public ConfigurationTransferService(CommunicationDeviceService pCommunicationDeviceService)
        {
            mCommunicationDeviceService = pCommunicationDeviceService;
        }

        /// <summary>
        /// Writes the configuration onto the medium (into TargetDirectory when one is given), marked as sent to the
        /// register through it.
        /// </summary>
        public void SendConfiguration(SendConfigurationParameter pParameter)
        {
            if (pParameter == null || pParameter.Configuration == null)
            {
                throw new ArgumentNullException("pParameter");
            }
            string lDirectory = string.IsNullOrEmpty(pParameter.TargetDirectory) ? GetMediumDirectory(pParameter.Medium) : pParameter.TargetDirectory;
            string lFile = Path.Combine(lDirectory, ConfigurationFileName);
            pParameter.Configuration.IncomingOutgoing = FileTransferDirection.Upload;
            pParameter.Configuration.ECRCommunicationMedium = pParameter.Medium;
            if (pParameter.CashRegister != null)
            {
                pParameter.Configuration.BelongsToCashregister = pParameter.CashRegister;
            }
            JsonFile.Write(lFile, pParameter.Configuration);
        }

        /// <summary>
        /// Reads the configuration on the medium, as read from the register the parameter names; one without
        /// programming metadata gets that of the register's model.
        /// </summary>
        public CashregisterConfiguration ReadConfigurationFromMedium(ReadConfigurationParameter pParameter)
        {
            if (pParameter == null)
            {
                throw new ArgumentNullException("pParameter");
            }
            string lFile = Path.Combine(GetMediumDirectory(pParameter.Medium), ConfigurationFileName);
            CashregisterConfiguration lConfiguration = JsonFile.Read<CashregisterConfiguration>(lFile);
            if (lConfiguration == null)
            {
                throw new FileNotFoundException("Auf dem Datenträger der Kasse liegt keine Konfiguration.", lFile);
            }
            lConfiguration.IncomingOutgoing = FileTransferDirection.Download;
            lConfiguration.ECRCommunicationMedium = pParameter.Medium;
            lConfiguration.BelongsToCashregister = pParameter.Cashregister;
            if (lConfiguration.Metadata == null)
            {
                lConfiguration.Metadata = ServiceFactory.Instance.ECRConfigurationService.GetProgrammingMetadataByModel(pParameter.Cashregister);
            }
            return lConfiguration;
        }

        private string GetMediumDirectory(ECRCommunicationMedium pMedium)
        {
            string lDirectory;
            switch (pMedium)
            {
                case ECRCommunicationMedium.SDCard:
                case ECRCommunicationMedium.SDCARD:
                    lDirectory = mCommunicationDeviceService.GetSDCardDevice();
                    break;
                case ECRCommunicationMedium.USB:
                    lDirectory = AppConfigHelper.ReadSetting(AppSettingKey.USBDirectory);
                    if (string.IsNullOrWhiteSpace(lDirectory))
                    {
                        lDirectory = StorageFactory.GetAll(StorageType.USB).Select(p => p.Path).FirstOrDefault();
                    }
                    break;
                default:
                    throw new NotSupportedException("Übertragung über dieses Medium wird nicht unterstützt: " + pMedium);
            }
            if (string.IsNullOrWhiteSpace(lDirectory) || !Directory.Exists(lDirectory))
            {
                throw new DirectoryNotFoundException("Es wurde kein Datenträger der Kasse gefunden (" + pMedium + ").");
            }
            return lDirectory;
        }
    }
}
