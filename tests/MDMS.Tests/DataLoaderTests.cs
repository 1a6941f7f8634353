/*
 * Follows the data loader's steps outside its view model: sources from the storage folder,
 * optional TSE connection, security data loading, TAR extraction, journal loading and integration
 * into registers. The constructor prepares a temporary data folder and a storage folder holding
 * one loose journal for LooseSerial and a TAR whose only journal is for TarSerial, and redirects
 * the DataDirectory and USBDirectory settings there; Dispose restores the previous settings and
 * deletes everything. The helpers repeat each step with the same service calls, so a test chains
 * them in the loader's order: LoadSecurityData flushes the extraction folder, RunExtraction fills
 * it, and LoadCashregisterData reads it together with the storage folder. A storage only counts as
 * a Swissbit TSE once the TSE info file is written into it.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.ComponentModel;
using System.Formats.Tar;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Common_Journal.General;
using Common_Journal.General.Enumerals;
using Common_Journal.JournalModels.Combined.StandardJournal.Current.Receipt;
using Common_Journal.JournalModels.StandardJournal.Current;
using Common_Journal.Storage.General;
using Common_Journal.Storage.GenericStorages.LocalStorage;
using CR_TechnicalSecurityEngine.Commands.ComposedCommands.Connect;
using GUI_Common_Journal.Storage;
using MDMS_Common.AppConfigurations;
using MDMS_Common.DTO.Cashregister;
using MDMS_Common.DTO.Dataloader;
using MDMS_Common.DTO.Dataloader.CashregisterData.Parameter;
using MDMS_Common.DTO.Dataloader.CashregisterData.Result;
using MDMS_Common.DTO.Dataloader.General;
using MDMS_Common.DTO.Dataloader.Integration;
using MDMS_Common.DTO.Dataloader.SecurityData.Para;
using MDMS_Common.DTO.Dataloader.SecurityData.Result;
using MDMS_Common.Helper;
using MDMS_Core.Service;
using MDMS_GUI.DataAccess;
using MDMS_GUI.ViewModel.Components.CashRegister;
using MDMS_GUI.ViewModel.Components.CashRegister.List;
using MDMS_GUI.ViewModel.Modules.PlatformModules.DataLoader.CashregisterJournalData.CashregisterLoaderResult;
using MDMS_GUI.ViewModel.Modules.PlatformModules.DataLoader.Integrator.IntegrationResult;
using MDMS_GUI.ViewModel.Modules.PlatformModules.DataLoader.SecurityData.SecurityLoaderResult;
using SwissBit;
using SwissBit.Helper;
using TSE_GUICommon.Commands.AdditionalCommands.Connect.QuickConnect;
using Xunit;

namespace MDMS.Tests
{
    /// <summary>
    /// The data loader module's chain (DataLoaderVM: sources, TSE, extraction, journals, integration) followed
    /// step by step through its component view models and the services, on a temporary data folder and a
    /// storage folder (appSetting USBDirectory) holding a TSE export TAR and a loose journal file.
    /// </summary>
    [Collection("AppSettings")]
    public class DataLoaderTests : IDisposable
    {
        /// <summary>
        /// LooseSerial's journal lies directly in the storage folder; TarSerial's journal is
        /// reachable only by extracting export.tar.
        /// </summary>
        private const string LooseSerial = "S4S0001";
        private const string TarSerial = "S4S0002";
        private readonly string mRoot = Path.Combine(Path.GetTempPath(), "dataloader-" + Guid.NewGuid().ToString("N"));
        private readonly string mStorage;
        /// <summary>
        /// Field initialisers run before the constructor body, so these capture the settings as
        /// they were before the test changes them, for Dispose to put back.
        /// </summary>
        private readonly string mOldDataDirectory = ConfigurationManager.AppSettings[AppSettingKey.DataDirectory];
        private readonly string mOldUSBDirectory = ConfigurationManager.AppSettings[AppSettingKey.USBDirectory];

        public DataLoaderTests()
        {
            mStorage = Path.Combine(mRoot, "storage");
            Directory.CreateDirectory(mStorage);
            SetAppSetting(AppSettingKey.DataDirectory, Path.Combine(mRoot, "data"));
            SetAppSetting(AppSettingKey.USBDirectory, mStorage);
            // Each journal is a month file named serial_yyyymm holding, here, one receipt.
            WriteJournal(Path.Combine(mStorage, LooseSerial + "_202403.ecrjournal"), LooseSerial, 1);
            string lExport = Path.Combine(mRoot, "export");
            Directory.CreateDirectory(lExport);
            // The TAR is built in a separate folder outside the storage so the storage holds just
            // the archive; includeBaseDirectory false puts the journal and info.csv at the archive
            // root, and info.csv is a non-journal entry that the extraction test expects not to be
            // extracted.
            WriteJournal(Path.Combine(lExport, TarSerial + "_202403.ecrjournal"), TarSerial, 1);
            File.WriteAllText(Path.Combine(lExport, "info.csv"), "info");
            TarFile.CreateFromDirectory(lExport, Path.Combine(mStorage, "export.tar"), false);
        }

        public void Dispose()
        {
            SetAppSetting(AppSettingKey.USBDirectory, mOldUSBDirectory);
            SetAppSetting(AppSettingKey.DataDirectory, mOldDataDirectory);
            if (Directory.Exists(mRoot)) Directory.Delete(mRoot, true);
        }

        #region Jobs
        [Fact]
        public void SourcesListTheStorageFolderAndPreselectTheBsiTarStorage()
        {
            StorageListVM lStorages = new StorageListVM(ServiceFactory.Instance.CashregisterJournalDataLoaderService.GetAvailableSources());
            // Among the listed sources the first of type File_BsiTar is selected, which here is
            // the storage folder itself.
            lStorages.SelectStorageByTypeFirst(StorageType.File_BsiTar);

            Assert.True(lStorages.AnyItemSelected);
            Assert.Equal(StorageType.File_BsiTar, lStorages.SelectedItem.Model.StorageType);
            Assert.Equal(mStorage, lStorages.SelectedItem.Model.Path);
        }

        [Fact]
        public void SwissbitTSEConnectsAndItsExportIsListed()
        {
            // Writing the TSE info file is what makes the storage detected as a Swissbit TSE;
            // StorageWithoutSwissbitTSESkipsTheTSEStep shows the opposite case.
            File.WriteAllText(Path.Combine(mStorage, SwissbitTSEDetector.TSEInfoFileName), "TSE");
            Assert.True(SwissbitTSEDetector.IsSwissbitTSE(SelectedStorage().Name));

            QuickConnectTSEVM lQuickConnect = new QuickConnectTSEVM(new SwissbitTSE(SelectedStorage().Name), ConnectionStandardParameter.StandardParameterManagementSoftware, false);
            // The handler is attached before Connect so the end of the attempt cannot be missed;
            // Wait returns false after 10 seconds without it, failing the test.
            using (ManualResetEventSlim lFinished = new ManualResetEventSlim())
            {
                lQuickConnect.ConnectionAttemptFinished += (pSender, pArgs) => lFinished.Set();
                lQuickConnect.Connect();
                Assert.True(lFinished.Wait(10000));
            }
            Assert.True(lQuickConnect.ConnectionResult.Model.HasPositiveConnectionState());

            SecurityDataResultVM lResult = new SecurityDataResultVM(LoadSecurityData().Single());
            // The security data result refers to export.tar in the storage, and "Neu" marks it as
            // not yet known.
            Assert.Equal(Path.Combine(mStorage, "export.tar"), lResult.Model.TarContainer.FilePath);
            Assert.Equal("Neu", lResult.UpdateNew);
        }

        [Fact]
        public void JournalsAreExtractedFromTheTarIntoTheExtractionFolder()
        {
            File.WriteAllText(Path.Combine(mStorage, SwissbitTSEDetector.TSEInfoFileName), "TSE");
            RunExtraction(LoadSecurityData());

            // Only the journal comes out of the TAR; info.csv is not extracted.
            Assert.Equal(new[] { TarSerial + "_202403.ecrjournal" },
                         Directory.GetFiles(DirectoryHelper.ExtractedJournalsDirectory).Select(Path.GetFileName));
        }

        [Fact]
        public void JournalsOfStorageAndExtractionFolderGiveOneNewResultPerRegister()
        {
            File.WriteAllText(Path.Combine(mStorage, SwissbitTSEDetector.TSEInfoFileName), "TSE");
            RunExtraction(LoadSecurityData());

            // The storage yields LooseSerial and the extraction folder TarSerial, one result per
            // register; model and manufacturer come from the journal metadata WriteJournal sets.
            CashregisterDataResultList lResult = LoadCashregisterData();

            Assert.Equal(new[] { LooseSerial, TarSerial }, lResult.Select(p => p.SerialNumber).OrderBy(p => p));
            CashregisterDataloaderResult lLoose = lResult.Single(p => p.SerialNumber == LooseSerial);
            Assert.Equal(ECRModel.CashRegister_ECR220, lLoose.Model);
            Assert.Equal(Manufacturer.Sam4S, lLoose.Manufacturer);
            // "Neu" because no register with that serial is stored yet.
            Assert.Equal("Neu", new CashregisterDataLoaderResultVM(lLoose).UpdateNew);
        }

        [Fact]
        public void IntegrationCreatesTheRegistersWithTheirJournals()
        {
            File.WriteAllText(Path.Combine(mStorage, SwissbitTSEDetector.TSEInfoFileName), "TSE");
            SecurityDataResultList lSecurityData = LoadSecurityData();
            RunExtraction(lSecurityData);
            // Integration receives the journal results and the security data results in one list,
            // as the loader passes its selection.
            DataLoaderResultList lSelected = new DataLoaderResultList();
            lSelected.AddRange(LoadCashregisterData());
            lSelected.AddRange(lSecurityData);

            IntegrationResultList lResult = ServiceFactory.Instance.DataIntegrationService.Integrate(lSelected);

            // Every result reports success, and both registers are created from the journal
            // metadata.
            Assert.All(lResult, p => Assert.Equal("Erfolgreich", new IntegrationResultVM(p).SuccessAsString));
            CashregisterListVM lListed = DataFacade.Instance.GetAllCashRegister();
            Assert.Equal(new[] { LooseSerial, TarSerial }, lListed.Items.Select(p => p.Model.Serial).OrderBy(p => p));
            CashRegisterVM lRegister = lListed.Items.Single(p => p.Model.Serial == TarSerial);
            Assert.True(lRegister.JournalExists());
            Assert.Equal(ECRModel.CashRegister_ECR220, lRegister.Model.CashregisterModel.ModelName);
            Assert.Equal(Manufacturer.Sam4S, lRegister.Model.CashregisterModel.Metadata.Manufacturer);
            Assert.Single(ServiceFactory.Instance.CashregisterJournalService.Load(lRegister.Model).Receipts);
            // The TAR is kept as security data: a file exists at the path GetSecurityDataFile
            // gives for export.tar.
            Assert.True(File.Exists(DataIntegrationService.GetSecurityDataFile("export.tar")));
        }
        #endregion

        #region Rules
        [Fact]
        public void StorageWithoutSwissbitTSESkipsTheTSEStep()
        {
            // Without the info file the security step finds nothing, and the flush inside
            // LoadSecurityData has removed the extraction folder, so only the loose journal is
            // loaded.
            Assert.False(SwissbitTSEDetector.IsSwissbitTSE(SelectedStorage().Name));
            Assert.Empty(LoadSecurityData());
            Assert.False(Directory.Exists(DirectoryHelper.ExtractedJournalsDirectory));

            Assert.Equal(new[] { LooseSerial }, LoadCashregisterData().Select(p => p.SerialNumber));
        }

        [Fact]
        public void KnownSerialGivesUpdateAndItsJournalIsUpdated()
        {
            // The first integration adds the loose register with its one-receipt journal.
            ServiceFactory.Instance.DataIntegrationService.Integrate(ToSelection(LoadCashregisterData()));
            // Overwrites the same month file with two receipts: March 1 total 10 and March 2 total
            // 20.
            WriteJournal(Path.Combine(mStorage, LooseSerial + "_202403.ecrjournal"), LooseSerial, 2);

            CashregisterDataResultList lReloaded = LoadCashregisterData();
            // A serial already stored is reported as "Aktualisierung" instead of "Neu".
            Assert.Equal("Aktualisierung", new CashregisterDataLoaderResultVM(lReloaded.Single()).UpdateNew);
            IntegrationResult lResult = ServiceFactory.Instance.DataIntegrationService.Integrate(ToSelection(lReloaded)).Single();

            // The month file is touched once as UPDATED, and the stored journal then holds both
            // receipts.
            Assert.Equal(JournalFileUpdateAction.UPDATED, lResult.TouchedFileList.Single().UpdateAction);
            CashRegister lRegister = ServiceFactory.Instance.LocalCashRegisterService.Load(LooseSerial);
            Assert.Equal(2, ServiceFactory.Instance.CashregisterJournalService.Load(lRegister).Receipts.Count);
        }

        [Fact]
        public void ExtractionFolderIsFlushedBeforeALoad()
        {
            // A journal left in the extraction folder by an earlier run would otherwise be loaded
            // as register "OLD"; the flush removes it before LoadCashregisterData looks for the
            // folder.
            Directory.CreateDirectory(DirectoryHelper.ExtractedJournalsDirectory);
            WriteJournal(Path.Combine(DirectoryHelper.ExtractedJournalsDirectory, "OLD_202401.ecrjournal"), "OLD", 1);

            DirectoryHelper.FlushTemporaryDirectory();

            Assert.DoesNotContain("OLD", LoadCashregisterData().Select(p => p.SerialNumber));
        }

        [Fact]
        public void LoaderWizardStoresTheNewRegisterUnderItsChosenNameWithItsJournal()
        {
            // The wizard route reads the storage path directly with no model specified, without
            // the TSE and extraction steps; the name given to IncomingRegister before Integrate is
            // the one stored.
            ECRDataloaderResultDTO lLoaded = DataFacade.Instance.LoadData(new ECRDataloaderParameterDTO { ECRModel = ECRModel.NOT_SPECIFIED, Path = mStorage });
            lLoaded.IncomingRegister.Name = "Theke";

            IntegrationResultDTO lResult = DataFacade.Instance.Integrate(lLoaded);

            // The serial is new, so the action is ADD and the register is stored with its journal.
            Assert.Equal(IntegrationAction.ADD, lResult.IntegrationAction);
            Assert.Equal("Theke", ServiceFactory.Instance.LocalCashRegisterService.Load(LooseSerial).Name);
            Assert.True(new CashRegisterVM(lResult.ElectronicCashRegister).JournalExists());
        }
        #endregion

        #region Helper
        /// <summary>
        /// AppSettings is read-only at run time; the non-public IsReadOnly flag of
        /// NameObjectCollectionBase is cleared by reflection before each write, otherwise the
        /// indexer set would be rejected. Because the settings are process-wide, the class sits in
        /// the "AppSettings" collection, whose tests xUnit does not run in parallel.
        /// </summary>
        private static void SetAppSetting(string pKey, string pValue)
        {
            NameValueCollection lSettings = ConfigurationManager.AppSettings;
            typeof(NameObjectCollectionBase).GetProperty("IsReadOnly", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(lSettings, false);
            lSettings[pKey] = pValue;
        }

        /// <summary>
        /// Writes a Sam4S ECR220 journal with pReceipts sales receipts: receipt i is dated
        /// 2024-03-i with total 10·i, so pReceipts 2 gives totals 10 and 20 on March 1 and 2; a
        /// value above 31 would make the DateTime constructor throw.
        /// </summary>
        private static void WriteJournal(string pPath, string pSerial, int pReceipts)
        {
            StandardJournalDTO lJournal = new StandardJournalDTO();
            lJournal.JournalMetadata.Manufacturer = Manufacturer.Sam4S;
            lJournal.JournalMetadata.Model = ECRModel.CashRegister_ECR220;
            lJournal.JournalMetadata.SerialNumber = pSerial;
            for (int i = 1; i <= pReceipts; i++)
            {
                lJournal.AddReceipt(new SalesReceipt { ReceiptNumber = i, Date = new DateTime(2024, 3, i), Total = 10 * i });
            }
            JournalFile.Write(lJournal, pPath);
        }

        /// <summary>
        /// The storage DataLoaderVM.InitAvailableSources preselects.
        /// </summary>
        private AStorage SelectedStorage()
        {
            // A new list each call, so the sources are listed again from the current storage
            // settings.
            StorageListVM lStorages = new StorageListVM(ServiceFactory.Instance.CashregisterJournalDataLoaderService.GetAvailableSources());
            lStorages.SelectStorageByTypeFirst(StorageType.File_BsiTar);
            return lStorages.SelectedItem.Model;
        }

        /// <summary>
        /// As SecurityDataLoaderVM.RunBackground, after a flush as DataLoaderVM.LoadData.
        /// </summary>
        private SecurityDataResultList LoadSecurityData()
        {
            // Flushing first removes extraction results of earlier loads, folder included, as the
            // flush and skip tests rely on.
            DirectoryHelper.FlushTemporaryDirectory();
            SecurityDataLoaderParameter lParameter = new SecurityDataLoaderParameter();
            lParameter.StoragesToLoadFrom.Add(SelectedStorage());
            return ServiceFactory.Instance.SecurityDataLoaderService.LoadSecurityData(lParameter);
        }

        /// <summary>
        /// As DataLoaderVM.SecurityDataLoadedHandler: each TAR extracted into the extraction path.
        /// </summary>
        private static void RunExtraction(SecurityDataResultList pResult)
        {
            // Extracts one TAR at a time: the completion handler is attached before the
            // asynchronous start, the wait is bounded to 10 seconds, and any worker error fails
            // the test.
            foreach (var lItem in pResult)
            {
                using (ManualResetEventSlim lDone = new ManualResetEventSlim())
                {
                    RunWorkerCompletedEventArgs lArgs = null;
                    lItem.TarContainer.JournalExtractorWorker.RunWorkerCompleted += (pSender, pE) => { lArgs = pE; lDone.Set(); };
                    lItem.TarContainer.ExtractCashregisterJournalAsync(DirectoryHelper.ExtractedJournalsDirectory);
                    Assert.True(lDone.Wait(10000));
                    Assert.Null(lArgs.Error);
                }
            }
        }

        /// <summary>
        /// As CashregisterJournalDataLoaderVM.RunBackground: the selected storage plus the extraction folder.
        /// </summary>
        private CashregisterDataResultList LoadCashregisterData()
        {
            CashregisterDataLoaderParameter lParameter = new CashregisterDataLoaderParameter { StoragesToLoadFrom = new StorageList { SelectedStorage() } };
            // The extraction folder is added only if it exists; after a flush without extraction
            // it does not, and only the storage is read.
            if (Directory.Exists(DirectoryHelper.ExtractedJournalsDirectory))
            {
                GenericLocalStorage lExtracted = new GenericLocalStorage();
                lExtracted.SetPath(DirectoryHelper.ExtractedJournalsDirectory);
                lParameter.StoragesToLoadFrom.Add(lExtracted);
            }
            return ServiceFactory.Instance.CashregisterJournalDataLoaderService.LoadCashregisterData(lParameter);
        }

        /// <summary>
        /// Wraps journal results in the list type Integrate takes.
        /// </summary>
        private static DataLoaderResultList ToSelection(CashregisterDataResultList pResult)
        {
            DataLoaderResultList lSelection = new DataLoaderResultList();
            lSelection.AddRange(pResult);
            return lSelection;
        }
        #endregion
    }
}
