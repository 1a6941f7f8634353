using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using Common_Journal.General.Enumerals;
using Common_Journal.General.StatusReporting;
using Common_Journal.JournalModels.StandardJournal.Current;
using Common_Journal.Storage;
using Common_Journal.Storage.General;
using Common_Journal.Storage.GenericStorages.LocalStorage;
using MDMS_Common.AppConfigurations;
using MDMS_Common.DTO.Dataloader.CashregisterData.Parameter;
using MDMS_Common.DTO.Dataloader.CashregisterData.Result;
using MDMS_Common.Helper;
using MDMS_Core.Service.Helper;

namespace MDMS_Core.Service
{
    /// <summary>
    /// Loads register journals from storages.
    /// </summary>
    public class CashregisterJournalDataLoaderService : AStatusReportingComponent
    {
        /// <summary>
        /// The storages journal data can be loaded from: first the drives holding TSE exports (BSI TAR), then
        /// every removable drive, then the folder the appSetting "USBDirectory" names (a BSI TAR storage when it
        /// holds a TAR file).
        /// </summary>
        public StorageList GetAvailableSources()
        {
            StorageList lResult = new StorageList();
            foreach (AStorage lStorage in StorageFactory.GetAll(StorageType.File_BsiTar))
            {
                lResult.Add(lStorage);
            }
            foreach (AStorage lStorage in StorageFactory.GetAll(StorageType.USB))
            {
                lResult.Add(lStorage);
            }
            string lDirectory = AppConfigHelper.ReadSetting(AppSettingKey.USBDirectory);
            if (!string.IsNullOrWhiteSpace(lDirectory) && Directory.Exists(lDirectory = Environment.ExpandEnvironmentVariables(lDirectory)))
            {
                StorageType lType = Directory.GetFiles(lDirectory, "*.tar").Length > 0 ? StorageType.File_BsiTar : StorageType.USB;
                lResult.Add(new GenericLocalStorage(Path.GetFullPath(lDirectory), lType));
            }
            return lResult;
        }

        /// <summary>
        /// Reads the journal files (".ecrjournal", also in subfolders) of the storages and gives one result per
        /// register, in the order found: its serial, model and manufacturer as the journal names them, its files,
        /// the newest file's date, and whether the local store holds the register already. Files that are no
        /// readable journal or name no serial are left out.
        /// </summary>
        public CashregisterDataResultList LoadCashregisterData(CashregisterDataLoaderParameter pParameter)
        {
            if (pParameter == null)
            {
                throw new ArgumentNullException("pParameter");
            }
            CashregisterDataResultList lResult = new CashregisterDataResultList();
            Dictionary<string, CashregisterDataloaderResult> lBySerial = new Dictionary<string, CashregisterDataloaderResult>(StringComparer.OrdinalIgnoreCase);
            List<AStorage> lStorages = new List<AStorage>(pParameter.StoragesToLoadFrom ?? new StorageList());
            EnumerationOptions lOptions = new EnumerationOptions { RecurseSubdirectories = true, IgnoreInaccessible = true };
            for (int i = 0; i < lStorages.Count; i++)
            {
                AStorage lStorage = lStorages[i];
                if (lStorage == null || !lStorage.IsAvailable())
                {
                    continue;
                }
                ReportStatus("Kassendaten werden von " + lStorage.Name + " geladen", 100m * i / lStorages.Count);
                foreach (string lFile in Directory.EnumerateFiles(lStorage.Path, "*" + JournalFile.FileExtension, lOptions))
                {
                    JournalMetadata lMetadata = ReadMetadata(lFile);
                    if (lMetadata == null || string.IsNullOrWhiteSpace(lMetadata.SerialNumber))
                    {
                        continue;
                    }
                    string lSerial = lMetadata.SerialNumber.Trim();
                    CashregisterDataloaderResult lRegister;
                    if (!lBySerial.TryGetValue(lSerial, out lRegister))
                    {
                        lRegister = new CashregisterDataloaderResult
                        {
                            SerialNumber = lSerial,
                            DataAlreadyManaged = File.Exists(LocalStore.GetCashregisterFile(lSerial))
                        };
                        lBySerial.Add(lSerial, lRegister);
                        lResult.Add(lRegister);
                    }
                    if (lRegister.Model == ECRModel.NOT_SPECIFIED)
                    {
                        lRegister.Model = lMetadata.Model;
                    }
                    if (lRegister.Manufacturer == Manufacturer.NO_MANUFACTURER)
                    {
                        lRegister.Manufacturer = lMetadata.Manufacturer;
                    }
                    lRegister.JournalFiles.Add(lFile);
                    DateTime lWritten = File.GetLastWriteTime(lFile);
                    if (lWritten > lRegister.LastAccessDate)
                    {
                        lRegister.LastAccessDate = lWritten;
                    }
                }
            }
            ReportStatus(null);
            return lResult;
        }

        private static JournalMetadata ReadMetadata(string pFile)
        {
            try
            {
                StandardJournalDTO lJournal = JournalFile.Read(pFile);
                return lJournal == null ? null : lJournal.JournalMetadata;
            }
            catch (JsonException)
            {
                return null;
            }
            catch (IOException)
            {
                return null;
            }
        }
    }
}
