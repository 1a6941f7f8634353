/*
 * Exercises the register store end to end: registers built by NewRegister are written through the
 * DataFacade singleton, then read back as view models, listed in the browser, edited, exported or
 * deleted. Every test runs against a fresh temporary folder that the constructor points the
 * DataDirectory setting at, so serials stored by one test do not show up in another, and Dispose
 * removes that folder afterwards. The Version setting written alongside it is what a stored
 * register reports as its MDMS version. Two tests need no storage: the name filter on base data
 * and the model library.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using Common_Journal.General.Enumerals;
using MDMS_Common.DTO.Cashregister;
using MDMS_Common.DTO.Cashregister.ECRModel;
using MDMS_Core.Service;
using MDMS_GUI.DataAccess;
using MDMS_GUI.ViewModel.Components.CashRegister;
using MDMS_GUI.ViewModel.Components.CashRegister.ECRBaseData;
using MDMS_GUI.ViewModel.Components.CashRegisterBrowser;
using Xunit;

namespace MDMS.Tests
{
    /// <summary>
    /// The register record through DataFacade and the register view models on a temporary data folder.
    /// </summary>
    public class DataLayerTests : IDisposable
    {
        /// <summary>
        /// A new GUID per test class instance gives each test its own folder; the constructor does
        /// not create it, so Dispose deletes it only if a test has caused it to exist.
        /// </summary>
        private readonly string mRoot = Path.Combine(Path.GetTempPath(), "datalayer-" + Guid.NewGuid().ToString("N"));

        public DataLayerTests()
        {
            ConfigurationManager.AppSettings["DataDirectory"] = mRoot;
            ConfigurationManager.AppSettings["Version"] = "2.3.4.5";
        }

        public void Dispose()
        {
            if (Directory.Exists(mRoot)) Directory.Delete(mRoot, true);
        }

        /// <summary>
        /// Builds an unstored ECR220 register with the given serial and base-data name; passing
        /// null leaves the register nameless, as the browser test needs.
        /// </summary>
        private static CashRegisterVM NewRegister(string pSerial, string pName)
        {
            var register = new CashRegister
                               {
                                   Serial = pSerial,
                                   CashregisterModel = new CashregisterModel { ModelName = ECRModel.CashRegister_ECR220 }
                               };
            register.CashregisterBaseData.Name = pName;
            return new CashRegisterVM(register);
        }

        [Fact]
        public void RegistersAreStoredListedAndDeleted()
        {
            CashRegisterVM register = NewRegister("S1", "Theke");
            DataFacade.Instance.StoreRegister(register);
            DataFacade.Instance.StoreRegister(NewRegister("S2", "Bar"));

            var all = DataFacade.Instance.GetAllCashRegister();
            // The listing order is not relied upon; serials are sorted before comparing.
            Assert.Equal(new[] { "S1", "S2" }, all.Items.Select(pItem => pItem.Model.Serial).OrderBy(p => p));
            Assert.Equal("2.3.4.5", all.Items.First(pItem => pItem.Model.Serial == "S1").Model.MDMSMetadata.MDMSVersion);
            Assert.True(DataFacade.Instance.CashRegisterIsAlreadyManaged(register));
            Assert.Equal(2, DataFacade.Instance.GetAllSerials().Count);
            Assert.NotNull(DataFacade.Instance.GetECRMetadata(register));

            // After deletion the register is gone from the managed check, the serial list and the
            // local register service, whose Load gives null for the unknown serial.
            DataFacade.Instance.DeleteCashregister(register);
            Assert.False(DataFacade.Instance.CashRegisterIsAlreadyManaged(register));
            Assert.Equal(new[] { "S2" }, DataFacade.Instance.GetAllSerials());
            Assert.Null(ServiceFactory.Instance.LocalCashRegisterService.Load("S1"));
        }

        [Fact]
        public void BrowserListsSelectsAndRefreshes()
        {
            DataFacade.Instance.StoreRegister(NewRegister("S1", "Theke"));
            var browser = new CashRegisterBrowserVM();
            // A fresh browser has no selection until SelectFirstItem is called.
            Assert.Null(browser.GetSelectedRegister());
            browser.LocalCashregister.Cashregister.SelectFirstItem();
            Assert.Equal("S1", browser.GetSelectedRegister().Model.Serial);

            DataFacade.Instance.StoreRegister(NewRegister("S2", null));
            // Refresh picks up the second register and keeps S1 selected.
            browser.Refresh();
            Assert.Equal(2, browser.LocalCashregister.Cashregister.Items.Count);
            Assert.Equal("S1", browser.GetSelectedRegister().Model.Serial);

            // A register without a name (as the data loader stores it) shows its serial; a stored rename is announced.
            CashRegisterVM nameless = browser.LocalCashregister.Cashregister.Items.Single(p => p.Model.Serial == "S2");
            Assert.Equal("S2", nameless.Name);
            var changed = new List<string>();
            nameless.PropertyChanged += (pSender, pArgs) => changed.Add(pArgs.PropertyName);
            nameless.CashregisterBaseData.Name = "Bar";
            nameless.Store();
            Assert.Contains("Name", changed);
            Assert.Equal("Bar", nameless.Name);
        }

        [Fact]
        public void BaseDataAndCustomerPeriodsAreStoredAndReadBack()
        {
            CashRegisterVM register = NewRegister("S1", "Theke");
            register.CashregisterBaseData.Name = "Kasse #1/Nord";
            register.CashregisterBaseData.Description = "Eingang";
            // The register starts with one customer period and nothing selected, so deletion is
            // disabled; CreateNewCommand adds a second period at index 1 and makes deletion
            // possible.
            var customers = register.CustomerData;
            Assert.False(customers.DeleteSelectedCommand.CanExecute(null));
            customers.CreateNewCommand.Execute(null);
            customers.Items[1].Name = "Müller";
            Assert.True(customers.DeleteSelectedCommand.CanExecute(null));
            // StoreCommand persists the whole register, which was never passed to StoreRegister
            // here, so the read below finds exactly this one.
            customers.StoreCommand.Execute(null);

            CashRegisterVM read = DataFacade.Instance.GetAllCashRegister().Items.Single();
            // The name filter drops characters it does not allow: "Kasse #1/Nord" loses '#' and
            // '/' and is stored as "Kasse 1Nord".
            Assert.Equal("Kasse 1Nord", read.CashregisterBaseData.Name);
            Assert.Equal("Eingang", read.CashregisterBaseData.Description);
            Assert.Equal(2, read.CustomerData.Items.Count);
            Assert.Equal("Müller", read.CustomerData.Items[1].Name);
            // Periods read back in start-date order, the first not later than the second.
            Assert.True(read.CustomerData.Items[0].StartDate.ToDataTransferObject() <= read.CustomerData.Items[1].StartDate.ToDataTransferObject());

            // Deleting the selected period leaves no selection, so the command is disabled again.
            read.CustomerData.SelectFirstItem();
            read.CustomerData.DeleteSelectedCommand.Execute(null);
            Assert.False(read.CustomerData.DeleteSelectedCommand.CanExecute(null));
        }

        [Fact]
        public void NameFilterKeepsTheOldNameWhenNothingIsLeft()
        {
            var baseData = new CashregisterBaseDataVM(null);
            baseData.Name = "Theke";
            // "###" holds no allowed character, so filtering would leave nothing; the setter then
            // keeps the previous value "Theke".
            baseData.Name = "###";
            Assert.Equal("Theke", baseData.Name);
        }

        [Fact]
        public void PackageExportWritesOneFileHoldingTheRegister()
        {
            CashRegisterVM register = NewRegister("S1", "Theke");
            DataFacade.Instance.StoreRegister(register);
            string target = Path.Combine(mRoot, "export");
            Directory.CreateDirectory(target);

            register.ExportAsPackage(target);

            // Single() fails if the export wrote no file or more than one into the target folder.
            string file = Directory.GetFiles(target).Single();
            Assert.True(new FileInfo(file).Length > 0);
        }

        [Fact]
        public void ModelLibraryHoldsTheModelsAndFiltersByManufacturer()
        {
            var models = DataFacade.Instance.GetAllECRModels();
            // The library holds seven models, Silver31 among them; FilterManufacturer then narrows
            // Items in place to the given manufacturer.
            Assert.Equal(7, models.Items.Count);
            Assert.Contains(models.Items, pItem => pItem.Model.ModelName == ECRModel.Silver31);

            models.FilterManufacturer(Manufacturer.Sampos);
            Assert.All(models.Items, pItem => Assert.Equal(Manufacturer.Sampos, pItem.Model.Metadata.Manufacturer));
        }
    }
}
