/*
 * Runs the register modules against a temporary data folder: StoreRegister saves a register
 * through DataFacade and StoreJournal writes a journal month file straight into the journal
 * directory LocalStore gives for a serial, so viewer, exporter, documents, editor and journal gate
 * find stored data. The constructor redirects DataDirectory through a reflection write of the
 * read-only settings, and Dispose restores it and deletes the folder. The class sits in the
 * "AppSettings" collection, so its setting changes do not run side by side with others there. The
 * journal holds a sale and a department report whose texts the export test looks for in each
 * format.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using Common_Journal.General.Enumerals;
using Common_Journal.JournalModels.Combined.StandardJournal.Current.Receipt;
using Common_Journal.JournalModels.Combined.StandardJournal.Current.Receipt.Report.DepartmentReport;
using Common_Journal.JournalModels.StandardJournal.Current;
using MDMS_Common.AppConfigurations;
using MDMS_Common.DTO.Cashregister;
using MDMS_Common.DTO.Cashregister.Documents;
using MDMS_Common.Enum.SoftwareSwitches;
using MDMS_Core.Service;
using MDMS_Core.Service.Helper;
using MDMS_GUI.DataAccess;
using MDMS_GUI.ViewModel.Components.CashRegister;
using MDMS_GUI.ViewModel.Components.CashRegisterBrowser;
using MDMS_GUI.ViewModel.Modules.CashregisterModules.Document;
using MDMS_GUI.ViewModel.Modules.CashregisterModules.JournalViewer.Exporter;
using MDMS_GUI.ViewModel.Modules.CashregisterModules.JournalViewer.ReceiptViewer;
using Xunit;

namespace MDMS.Tests
{
    /// <summary>
    /// The register modules (journal viewer, documents, register editor, basic data editor) through their
    /// component view models and DataFacade, on a temporary data folder.
    /// </summary>
    [Collection("AppSettings")]
    public class RegisterModulesTests : IDisposable
    {
        private readonly string mRoot;
        private readonly string mOldDataDirectory;

        public RegisterModulesTests()
        {
            mRoot = Path.Combine(Path.GetTempPath(), "mdms-modules-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(mRoot);
            // Read before the change so Dispose can put it back.
            mOldDataDirectory = ConfigurationManager.AppSettings[AppSettingKey.DataDirectory];
            SetAppSetting(AppSettingKey.DataDirectory, Path.Combine(mRoot, "data"));
        }

        public void Dispose()
        {
            SetAppSetting(AppSettingKey.DataDirectory, mOldDataDirectory);
            if (Directory.Exists(mRoot)) Directory.Delete(mRoot, true);
        }

        private static void SetAppSetting(string pKey, string pValue)
        {
            NameValueCollection settings = ConfigurationManager.AppSettings;
            // AppSettings is read-only at run time; clearing the non-public IsReadOnly flag lets
            // the indexer write.
            typeof(NameObjectCollectionBase).GetProperty("IsReadOnly", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(settings, false);
            settings[pKey] = pValue;
        }

        /// <summary>
        /// The model comes from ManufacturerService, which supplies the documents the documents
        /// test expects for the default ECR120; the returned view model is the one
        /// DataFacade.StoreRegister gives back.
        /// </summary>
        private static CashRegisterVM StoreRegister(string pSerial, ECRModel pModel = ECRModel.CashRegister_ECR120)
        {
            var register = new CashRegister { Serial = pSerial, CashregisterModel = ServiceFactory.Instance.ManufacturerService.GetModel(pModel) };
            register.CashregisterBaseData.Name = "Kasse " + pSerial;
            return DataFacade.Instance.StoreRegister(new CashRegisterVM(register));
        }

        /// <summary>
        /// Receipt 7 is a sale at 10:15 and receipt 8 a department report at 20:00 the same day;
        /// "Brezel" appears only in the sale line and "Backwaren" only in the report.
        /// </summary>
        private static void StoreJournal(string pSerial)
        {
            var journal = new StandardJournalDTO();
            journal.JournalMetadata.SerialNumber = pSerial;
            var sale = new SalesReceipt { ReceiptNumber = 7, Date = new DateTime(2024, 3, 5, 10, 15, 0), ClerkNumber = 1, ClerkName = "Anna", Total = 4.5m };
            sale.Lines.Add(new ReceiptLine { PluID = 12, DepartmentNumber = 1, Text = "Brezel", Quantity = 3, Amount = 4.5m });
            journal.AddReceipt(sale);
            var report = new DepartmentReport { ReceiptNumber = 8, Date = new DateTime(2024, 3, 5, 20, 0, 0), Name = "Z-Bericht" };
            report.Items.Add(new SingleDepartmentReport { Number = 1, Name = "Backwaren", Count = 3, Amount = 4.5m });
            journal.AddReceipt(report);
            // The file goes into the serial's journal directory, created in case it does not exist
            // yet, under serial_202403 plus JournalFile.FileExtension.
            string directory = LocalStore.GetJournalDirectory(pSerial);
            Directory.CreateDirectory(directory);
            JournalFile.Write(journal, Path.Combine(directory, pSerial + "_202403" + JournalFile.FileExtension));
        }

        [Fact]
        public void JournalViewerLoadsTheStoredJournalAndExportsItAsTextAndCsv()
        {
            CashRegisterVM register = StoreRegister("J1");
            StoreJournal("J1");
            Assert.True(register.JournalExists());

            var viewer = new ReceiptViewerVM(register);
            // LoadJournal loads into the register's own journal object, which the viewer shares.
            viewer.LoadJournal();
            Assert.True(viewer.Journal.JournalAlreadyLoaded);
            Assert.Same(viewer.Journal, register.Journal);
            // Receipts come back in file order, 7 then 8.
            Assert.Equal(new[] { 7, 8 }, viewer.Journal.Receipts.Items.Select(pItem => pItem.Model.ReceiptNumber));

            var exporter = new ExporterVM(register) { ExportDirectory = Path.Combine(mRoot, "export") };
            // Each format is exported in turn; Result is the written file's path, ending in that
            // format's extension, and each file holds text from both receipts.
            foreach (ExportFormatVM format in exporter.Formats)
            {
                exporter.SelectedFormat = format;
                exporter.ExportCommand.Execute(null);
                Assert.EndsWith(format.Model.FileExtension, exporter.Result);
                string text = File.ReadAllText(exporter.Result);
                Assert.Contains("Brezel", text);
                Assert.Contains("Backwaren", text);
            }
            // The CSV starts its columns with a header of field names.
            Assert.Contains("Bonnummer;Datum;Bediener", File.ReadAllText(Directory.GetFiles(exporter.ExportDirectory, "*.csv").Single()));
        }

        [Fact]
        public void DocumentsComeFromTheRegistersModelAndOpenOnlyWhenTheFileExists()
        {
            CashRegisterVM register = StoreRegister("D1");
            var documents = new ECRDocumentListVM(register.GetDocuments());
            // The ECR120 model supplies two documents with these captions.
            Assert.Equal(new[] { "Bedienungs-Anleitung", "Programmier-Anleitung" }, documents.Items.Select(pItem => pItem.Caption));

            string file = Path.Combine(mRoot, "Anleitung.pdf");
            File.WriteAllText(file, "pdf");
            // A document whose path exists can be opened and shows its file name; the model's
            // documents cannot be opened here, as their files are not present.
            var existing = new ECRDocumentListVM(new[] { new ECRDocumentDTO { Path = file, ECRDocumentType = ECRDocumentType.Manual } }).Items.Single();
            Assert.Equal("Anleitung.pdf", existing.Name);
            Assert.True(existing.OpenDocumentCommand.CanExecute(null));
            Assert.False(documents.Items[0].OpenDocumentCommand.CanExecute(null));
        }

        [Fact]
        public void RegisterEditorExportsThePackageAndDeletesTheRegisterFromStoreAndBrowser()
        {
            StoreRegister("E1");
            StoreRegister("E2");
            var browser = new CashRegisterBrowserVM();
            CashRegisterVM register = browser.LocalCashregister.Cashregister.Items.Single(pItem => pItem.Model.Serial == "E1");

            string folder = Path.Combine(mRoot, "package");
            // The folder is not created beforehand; the export makes it, as the GetFiles below
            // needs it.
            register.ExportAsPackage(folder);
            using (ZipArchive package = ZipFile.OpenRead(Directory.GetFiles(folder, "*.zip").Single()))
            {
                Assert.Contains(package.Entries, pEntry => pEntry.FullName == FileExportService.PackageCashregisterEntry);
            }

            // Delete removes the register from the store; the browser shows it only after Refresh.
            register.Delete();
            browser.Refresh();
            Assert.Equal(new[] { "E2" }, browser.LocalCashregister.Cashregister.Items.Select(pItem => pItem.Model.Serial));
            Assert.Equal(new[] { "E2" }, DataFacade.Instance.GetAllSerials());
        }

        [Fact]
        public void TheJournalGateNeedsAStoredJournalFile()
        {
            CashRegisterVM register = StoreRegister("G1");
            Assert.False(DataFacade.Instance.JournalExists(register));
            string directory = LocalStore.GetJournalDirectory("G1");
            Directory.CreateDirectory(directory);
            // A file in the journal directory that is not a journal file does not count.
            File.WriteAllText(Path.Combine(directory, "notes.txt"), "kein Journal");
            Assert.False(DataFacade.Instance.JournalExists(register));
            StoreJournal("G1");
            Assert.True(DataFacade.Instance.JournalExists(register));
        }

        [Fact]
        public void ADocumentOfAnUnknownTypeIsLeftOutOfTheList()
        {
            // Type 99 is no defined document type, so that entry is dropped; the other's caption
            // comes from its type, not its description.
            var documents = new ECRDocumentListVM(new[]
            {
                new ECRDocumentDTO { Description = "alt", ECRDocumentType = (ECRDocumentType)99 },
                new ECRDocumentDTO { Description = "Hinweise", ECRDocumentType = ECRDocumentType.NotesAndRecommendations }
            });
            Assert.Equal("Hinweise und Empfehlungen", documents.Items.Single().Caption);
        }

        [Fact]
        public void TheJournalExportFormatsAreTextAndCsvWithTheirCaptions()
        {
            var formats = DataFacade.Instance.GetAvailableJournalExportFormats();
            // The two formats come in this order, each paired with its caption and file extension.
            Assert.Equal(new[] { ExportFileFormat.Txt, ExportFileFormat.Excel }, formats.Select(pFormat => pFormat.AsEnum));
            Assert.Equal(new[] { "Textdatei", "Excel" }, formats.Select(pFormat => pFormat.Caption));
            Assert.Equal(new[] { ".txt", ".csv" }, formats.Select(pFormat => pFormat.Model.FileExtension));
        }

        [Fact]
        public void ExportingARegisterWithoutJournalReportsTheErrorAndWritesNothing()
        {
            CashRegisterVM register = StoreRegister("X1");
            // No journal is stored, so the export reports an error in Result and leaves the target
            // folder absent or empty.
            var exporter = new ExporterVM(register) { ExportDirectory = Path.Combine(mRoot, "empty") };
            exporter.ExportCommand.Execute(null);
            Assert.StartsWith("Fehler beim Exportieren", exporter.Result);
            Assert.False(Directory.Exists(exporter.ExportDirectory) && Directory.EnumerateFiles(exporter.ExportDirectory).Any());
        }
    }
}
