using System;
using System.IO;
using System.Linq;
using Common_Journal.General;
using Common_Journal.General.StatusReporting;
using log4net;
using MDMS_Common.AppConfigurations;
using MDMS_Common.DTO.Cashregister;
using MDMS_Common.DTO.Cashregister.ECRModel;
using MDMS_Common.DTO.Dataloader.CashregisterData.Result;
using MDMS_Common.DTO.Dataloader.General;
using MDMS_Common.DTO.Dataloader.Integration;
using MDMS_Common.DTO.Dataloader.SecurityData.Result.General;
using MDMS_Common.Helper;
using MDMS_Core.Service.Helper;

namespace MDMS_Core.Service
{
    /// <summary>
    /// Takes loaded data into the local store: register journals into the register's journal folder, TSE
    /// exports into the folder SecurityData of the data folder.
    /// </summary>
    public class DataIntegrationService : AStatusReportingComponent
    {
        public const string SecurityDataDirectoryName = "SecurityData";

        private static readonly ILog Log = LogManager.GetLogger(typeof(DataIntegrationService));

        /// <summary>
        /// Where the local store keeps a TSE export of that file name.
        /// </summary>
        public static string GetSecurityDataFile(string pTarFile)
        {
            return Path.Combine(LocalStore.DataDirectory, SecurityDataDirectoryName, Path.GetFileName(pTarFile));
        }

        /// <summary>
        /// Integrates each result and gives one outcome per result, in the same order. A register unknown to the
        /// store is created (serial, model and manufacturer from its journal); a known one keeps its data. Journal
        /// files are written new or over an older file of the same name; a file equal to the stored one is left.
        /// A result that fails is reported as not successful and the others go on.
        /// </summary>
        public IntegrationResultList Integrate(DataLoaderResultList pResults)
        {
            if (pResults == null)
            {
                throw new ArgumentNullException("pResults");
            }
            IntegrationResultList lResult = new IntegrationResultList();
            for (int i = 0; i < pResults.Count; i++)
            {
                ReportStatus("Daten werden gesichert", 100m * i / pResults.Count);
                IntegrationResult lOutcome = new IntegrationResult { TouchedFileList = new TouchedFileList(), IntegrationDataPoint = new IntegrationDataPoint() };
                try
                {
                    CashregisterDataloaderResult lCashregisterData = pResults[i] as CashregisterDataloaderResult;
                    ASecurityDataResult lSecurityData = pResults[i] as ASecurityDataResult;
                    if (lCashregisterData != null)
                    {
                        IntegrateCashregisterData(lCashregisterData, lOutcome);
                    }
                    else if (lSecurityData != null && lSecurityData.TarContainer != null && File.Exists(lSecurityData.TarContainer.FilePath))
                    {
                        StoreFile(lSecurityData.TarContainer.FilePath, GetSecurityDataFile(lSecurityData.TarContainer.FilePath), lOutcome);
                    }
                    else
                    {
                        throw new ArgumentException("Die geladenen Daten können nicht gesichert werden.");
                    }
                    lOutcome.Success = true;
                }
                catch (Exception e)
                {
                    Log.Error(e);
                    lOutcome.Success = false;
                }
                lResult.Add(lOutcome);
            }
            ReportStatus(null);
            return lResult;
        }

        private static void IntegrateCashregisterData(CashregisterDataloaderResult pData, IntegrationResult pOutcome)
        {
            if (string.IsNullOrWhiteSpace(pData.SerialNumber))
            {
                throw new ArgumentException("Die Kassendaten nennen keine Seriennummer.");
            }
            LocalCashRegisterService lRegisters = ServiceFactory.Instance.LocalCashRegisterService;
            CashRegister lCashRegister = lRegisters.Load(pData.SerialNumber) ?? new CashRegister { Serial = pData.SerialNumber.Trim() };
            if (lCashRegister.CashregisterModel == null)
            {
                lCashRegister.CashregisterModel = ServiceFactory.Instance.ManufacturerService.GetModel(pData.Model)
                                                  ?? new CashregisterModel { ModelName = pData.Model };
                if (lCashRegister.CashregisterModel.Metadata == null)
                {
                    lCashRegister.CashregisterModel.Metadata = new CashregisterModelMetadata();
                }
                if (lCashRegister.CashregisterModel.Metadata.Manufacturer == Common_Journal.General.Enumerals.Manufacturer.NO_MANUFACTURER)
                {
                    lCashRegister.CashregisterModel.Metadata.Manufacturer = pData.Manufacturer;
                    lCashRegister.CashregisterModel.Metadata.AsEnum = pData.Model;
                }
            }
            string lJournalDirectory = LocalStore.GetJournalDirectory(lCashRegister.Serial);
            foreach (string lFile in pData.JournalFiles ?? Enumerable.Empty<string>())
            {
                StoreFile(lFile, Path.Combine(lJournalDirectory, Path.GetFileName(lFile)), pOutcome);
            }
            if (lCashRegister.MDMSMetadata == null)
            {
                lCashRegister.MDMSMetadata = new MDMS_Common.DTO.Cashregister.MDMSMetadata.MDMSMetadata();
            }
            lCashRegister.MDMSMetadata.LastDataIntegration = DateTime.Now;
            lCashRegister.MDMSMetadata.MDMSVersion = AppConfigHelper.ReadSetting(AppSettingKey.Version);
            lRegisters.Store(lCashRegister);
        }

        /// <summary>
        /// Copies pSource to pTarget unless pTarget holds the same bytes already.
        /// </summary>
        private static void StoreFile(string pSource, string pTarget, IntegrationResult pOutcome)
        {
            bool lExists = File.Exists(pTarget);
            if (lExists && File.ReadAllBytes(pSource).SequenceEqual(File.ReadAllBytes(pTarget)))
            {
                return;
            }
            Directory.CreateDirectory(Path.GetDirectoryName(pTarget));
            File.Copy(pSource, pTarget, true);
            pOutcome.TouchedFileList.Add(new TouchedFile
            {
                FilePath = pTarget,
                FileSize = new FileInfo(pTarget).Length,
                UpdateAction = lExists ? JournalFileUpdateAction.UPDATED : JournalFileUpdateAction.NEW
            });
            pOutcome.IntegrationDataPoint.Files.Add(pTarget);
        }
    }
}
