using System;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using Common_Journal.General.Enumerals;
using MDMS_Common.AppConfigurations;
using MDMS_Common.DTO.Cashregister;
using MDMS_Common.DTO.Cashregister.ECRModel;
using MDMS_Common.DTO.Configuration;
using MDMS_Common.DTO.Configuration.Clerk;
using MDMS_Common.DTO.Export;
using MDMS_Common.Enum.SoftwareSwitches;
using MDMS_Core.Service;
using MDMS_Core.Service.Configuration;
using MDMS_Core.Service.Helper;
using MDMS_Core.Service.Transfer;
using MDMS_GUI.DataAccess;
using MDMS_GUI.ViewModel.Components.CashRegister;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration;
using MDMS_GUI.ViewModel.Components.CommunicationMediumSelection;
using MDMS_Helper_Versioning.DataTypes;
using Xunit;

namespace MDMS.Tests
{
    /// <summary>
    /// The configurator module (CashRegisterConfiguratorVM with ConfigurationManagerVM and ConfigurationTransferVM)
    /// followed step by step on a temporary data folder and medium folders. The module and its two view models
    /// cannot be loaded here: the module holds Visibility fields, and each of the two view models stores the module
    /// as its owner, so the calls they make (service, parameters, list view model) are made here in their order.
    /// </summary>
    [Collection("AppSettings")]
    public class ConfiguratorTests : IDisposable
    {
        private readonly string mRoot = Path.Combine(Path.GetTempPath(), "configurator-" + Guid.NewGuid().ToString("N"));

        public ConfiguratorTests()
        {
            SetAppSetting(AppSettingKey.DataDirectory, Path.Combine(mRoot, "data"));
            SetAppSetting(AppSettingKey.TemporaryDirectory, Path.Combine(mRoot, "temp"));
        }

        public void Dispose()
        {
            foreach (string lKey in new[] { AppSettingKey.DataDirectory, AppSettingKey.TemporaryDirectory, AppSettingKey.USBDirectory, AppSettingKey.SDCardDirectory })
            {
                SetAppSetting(lKey, null);
            }
            if (Directory.Exists(mRoot)) Directory.Delete(mRoot, true);
        }

        #region Jobs
        /// <summary>
        /// SetIsUseable: the edition is the build's product variant (Professional only by the test's own call), the model's data from the library.
        /// ECR120/220 have the built-in screen; 1880 has an external tool, unusable while its file is missing;
        /// Silver31 is not programmable.
        /// </summary>
        [Fact]
        public void GateNeedsTheProfessionalEditionAndAProgrammableModel()
        {
            Assert.NotEqual(ProductVariant.Professional, DataFacade.Instance.GetSoftwareConfigurationAsDTO().SoftwareInformation.ProductVariant);
            ServiceFactory.Instance.SoftwareConfigurationService.ProductVariant = ProductVariant.Professional;
            Assert.Equal(ProductVariant.Professional, DataFacade.Instance.GetSoftwareConfigurationAsDTO().SoftwareInformation.ProductVariant);
            ServiceFactory.Instance.SoftwareConfigurationService.ProductVariant = ProductVariant.Mdms;

            CashregisterModelMetadata lEcr220 = Register("220", ECRModel.CashRegister_ECR220).Model.CashregisterModel.Metadata;
            Assert.True(lEcr220.IsProgrammable && lEcr220.IsProgrammableViaInteralGUI);
            Assert.False(Register("S31", ECRModel.Silver31).Model.CashregisterModel.Metadata.IsProgrammable);

            // The launch command starts GetProgrammingTool().Executeable; it is offered only when the file exists.
            CashRegisterVM lEcr1880 = Register("1880", ECRModel.CashRegister_ECR1880);
            Assert.False(lEcr1880.Model.CashregisterModel.Metadata.IsProgrammableViaInteralGUI);
            FileInfo lTool = lEcr1880.GetProgrammingTool().Executeable;
            Assert.True(Path.IsPathRooted(lTool.FullName));
            Assert.False(lTool.Exists);
        }

        /// <summary>
        /// LoadRefresh with the parameter view's defaults (source Local, at most 20, the module's register), then
        /// Configs.SetValues: the register's configurations, newest first, the newest selected.
        /// </summary>
        [Fact]
        public void StoredConfigurationsOfTheRegisterAreListedAndTheNewestIsSelected()
        {
            CashRegisterVM lRegister = Register("A1", ECRModel.CashRegister_ECR220);
            Store(lRegister, 2022, 2024, 2023);
            Store(Register("B1", ECRModel.CashRegister_ECR120), 2025);

            CashregisterConfigurationListVM lConfigs = LoadRefresh(ConfigurationSource.Local, 20, lRegister);
            Assert.Equal(new[] { 2024, 2023, 2022 }, lConfigs.Items.Select(p => p.Model.CreationDate.Year));
            Assert.Equal(2024, lConfigs.SelectedItem.Model.CreationDate.Year);
            Assert.Same(lRegister, lConfigs.SelectedItem.Owner);
        }

        /// <summary>
        /// SaveConfigCommand: the selected configuration, edited, is stored for the register chosen in the main
        /// menu (both ways, no medium) and listed on reload.
        /// </summary>
        [Fact]
        public void SavedConfigurationIsListedOnReload()
        {
            CashRegisterVM lRegister = Register("A1", ECRModel.CashRegister_ECR220);
            Store(lRegister, 2024);
            CashregisterConfigurationVM lSelected = LoadRefresh(ConfigurationSource.Local, 20, lRegister).SelectedItem;
            lSelected.ClerkConfiguration.Clerks.Items[0].Name = "Clara";

            CashregisterConfiguration lDto = lSelected.ToDataTransferObject();
            lDto.IncomingOutgoing = FileTransferDirection.BothWays;
            lDto.ECRCommunicationMedium = ECRCommunicationMedium.NOT_SET;
            lDto.BelongsToCashregister = lRegister.ToDataTransferObject();
            ServiceFactory.Instance.LocalConfigurationService.StoreConfiguration(lDto);

            // Stored under its creation time, the saved configuration replaces the one it was loaded as.
            CashregisterConfigurationListVM lConfigs = LoadRefresh(ConfigurationSource.Local, 20, lRegister);
            Assert.Single(lConfigs.Items);
            Assert.Equal(FileTransferDirection.BothWays, lConfigs.SelectedItem.Model.IncomingOutgoing);
            Assert.Equal("Clara", lConfigs.SelectedItem.Model.ClerkConfiguration.Clerks[0].Name);
            Assert.Equal("A1", lConfigs.SelectedItem.Model.BelongsToCashregister.Serial);
        }

        /// <summary>
        /// ExportExcelCommand: format Detailed for the module's register; the CSV holds the configuration's values.
        /// </summary>
        [Fact]
        public void ExportWritesTheConfigurationAsCsv()
        {
            Assert.Contains(DataFacade.Instance.GetECRConfigurationExportFormats(), p => p.Model.AsEnum == ConfigurationExportFormat.Detailed);
            CashRegisterVM lRegister = Register("A1", ECRModel.CashRegister_ECR220);
            Store(lRegister, 2024);
            CashregisterConfigurationVM lSelected = LoadRefresh(ConfigurationSource.Local, 20, lRegister).SelectedItem;

            var lParameter = new ConfigurationExportParameter { Format = ConfigurationExportFormat.Detailed, Register = lRegister.Model };
            lParameter.ConfigurationToExport = lSelected.ToDataTransferObject();
            ECRConfigurationExportResultDTO lResult = ServiceFactory.Instance.ECRConfigurationExportService.Export(lParameter);

            Assert.True(lResult.OutputFile.Exists);
            Assert.Equal(".csv", lResult.OutputFile.Extension);
            Assert.Contains("ClerkConfiguration.Clerks[1].Name;Anna", File.ReadAllLines(lResult.OutputFile.FullName));
        }

        /// <summary>
        /// SendConfigurationCommand and LoadConfigCommand through the medium the transfer view model preselects
        /// (USB, the folder of the setting USBDirectory): what is sent is read back the same and stored.
        /// </summary>
        [Fact]
        public void SentConfigurationIsReadBackAndStored()
        {
            string lUsb = Path.Combine(mRoot, "usb");
            Directory.CreateDirectory(lUsb);
            SetAppSetting(AppSettingKey.USBDirectory, lUsb);
            CashRegisterVM lRegister = Register("A1", ECRModel.CashRegister_ECR220);
            Store(lRegister, 2024);
            CashregisterConfigurationVM lSelected = LoadRefresh(ConfigurationSource.Local, 20, lRegister).SelectedItem;
            lSelected.ClerkConfiguration.Clerks.Items[0].Name = "Clara";

            CommunicationMediumSelectionVM lMedium = new CommunicationMediumSelectionVM();
            lMedium.SelectMedium(ECRCommunicationMedium.USB);
            CashregisterConfiguration lSent = lSelected.ToDataTransferObject();
            ServiceFactory.Instance.ConfigurationTransferService.SendConfiguration(new SendConfigurationParameter
            {
                CashRegister = lRegister.Model,
                Configuration = lSent,
                Medium = lMedium.GetSelected()
            });
            Assert.True(File.Exists(Path.Combine(lUsb, ConfigurationTransferService.ConfigurationFileName)));

            CashregisterConfiguration lRead = ServiceFactory.Instance.ConfigurationTransferService.ReadConfigurationFromMedium(
                new ReadConfigurationParameter { Cashregister = lRegister.Model, Medium = lMedium.SelectedItem.Model.AsEnum });
            Assert.Equal(FileTransferDirection.Download, lRead.IncomingOutgoing);
            lRead.IncomingOutgoing = lSent.IncomingOutgoing;
            Assert.Equal(JsonFile.Serialize(lSent), JsonFile.Serialize(lRead));
            lRead.IncomingOutgoing = FileTransferDirection.Download;
            ServiceFactory.Instance.LocalConfigurationService.StoreConfiguration(lRead);

            CashregisterConfiguration lListed = LoadRefresh(ConfigurationSource.Local, 20, lRegister).Items.Single().Model;
            Assert.Equal(FileTransferDirection.Download, lListed.IncomingOutgoing);
            Assert.Equal(ECRCommunicationMedium.USB, lListed.ECRCommunicationMedium);
            Assert.Equal(new[] { "Clara", "Bert" }, lListed.ClerkConfiguration.Clerks.Select(p => p.Name));
        }

        /// <summary>
        /// A register's configuration file without programming metadata, read from the medium, gets that of the
        /// register's model: the article maximum of an ECR120.
        /// </summary>
        [Fact]
        public void ConfigurationReadWithoutMetadataGetsTheModelsArticleMaximum()
        {
            string lUsb = Path.Combine(mRoot, "usb");
            SetAppSetting(AppSettingKey.USBDirectory, lUsb);
            CashRegisterVM lRegister = Register("A1", ECRModel.CashRegister_ECR120);
            JsonFile.Write(Path.Combine(lUsb, ConfigurationTransferService.ConfigurationFileName), new CashregisterConfiguration());

            CashregisterConfiguration lRead = ServiceFactory.Instance.ConfigurationTransferService.ReadConfigurationFromMedium(
                new ReadConfigurationParameter { Cashregister = lRegister.Model, Medium = ECRCommunicationMedium.USB });
            Assert.Equal(1200, new CashregisterConfigurationVM(lRead, lRegister).PLUConfiguration.GetMaxPluCount());
        }

        /// <summary>
        /// DataFacade's templates: the edited configuration is kept as the custom template, an imported one
        /// replaces it with a new date, and the template is exported to a file.
        /// </summary>
        [Fact]
        public void TemplatesAreSavedImportedAndExported()
        {
            CashRegisterVM lRegister = Register("A1", ECRModel.CashRegister_ECR220);
            string lTarget = Path.Combine(mRoot, "export");
            bool lLoading = false;
            DataFacade.Instance.DataLoadingChanged += (pSender, pArgs) => lLoading = pArgs.IsDataLoading;
            Assert.Throws<FileNotFoundException>(() => DataFacade.Instance.ExportConfigurationTemplate(lTarget, "Vorlage.json"));
            Assert.False(lLoading);

            Store(lRegister, 2024);
            CashregisterConfigurationVM lSelected = LoadRefresh(ConfigurationSource.Local, 20, lRegister).SelectedItem;
            lSelected.ClerkConfiguration.Clerks.Items[0].Name = "Clara";

            DataFacade.Instance.SaveAsCustomTemplate(lSelected);
            Assert.Equal("Clara", Template().ClerkConfiguration.Clerks[0].Name);

            CashregisterConfiguration lImported = Configuration(lRegister, new DateTime(2020, 1, 1));
            lImported.ClerkConfiguration.Clerks[0].Name = "Dora";
            DataFacade.Instance.ImportCustomTemplate(new CashregisterConfigurationVM(lImported, lRegister));
            Assert.Equal("Dora", Template().ClerkConfiguration.Clerks[0].Name);
            Assert.True(Template().CreationDate > new DateTime(2020, 1, 1));

            DataFacade.Instance.ExportConfigurationTemplate(lTarget, "Vorlage.json");
            Assert.Equal(File.ReadAllText(TemplateService.CustomTemplateFile), File.ReadAllText(Path.Combine(lTarget, "Vorlage.json")));
        }
        #endregion

        #region Rules
        /// <summary>
        /// Source AllCashregisters lists the configurations of every register; CurrentValue only the newest.
        /// </summary>
        [Fact]
        public void SourceAllRegistersListsEveryRegistersConfigurations()
        {
            CashRegisterVM lRegister = Register("A1", ECRModel.CashRegister_ECR220);
            Store(lRegister, 2024, 2022);
            Store(Register("B1", ECRModel.CashRegister_ECR120), 2023);

            CashregisterConfigurationListVM lAll = LoadRefresh(ConfigurationSource.AllCashregisters, 20, lRegister);
            Assert.Equal(new[] { "A1", "B1", "A1" }, lAll.Items.Select(p => p.Model.BelongsToCashregister.Serial));
            Assert.Equal(2024, lAll.SelectedItem.Model.CreationDate.Year);
            Assert.Single(LoadRefresh(ConfigurationSource.CurrentValue, 20, lRegister).Items);
        }

        /// <summary>
        /// The maximum count keeps the newest configurations.
        /// </summary>
        [Fact]
        public void MaximumCountKeepsTheNewest()
        {
            CashRegisterVM lRegister = Register("A1", ECRModel.CashRegister_ECR220);
            Store(lRegister, 2021, 2024, 2022, 2023);

            CashregisterConfigurationListVM lConfigs = LoadRefresh(ConfigurationSource.Local, 1, lRegister);
            Assert.Equal(2024, lConfigs.Items.Single().Model.CreationDate.Year);
            Assert.Equal(new[] { 2024, 2023 }, LoadRefresh(ConfigurationSource.Local, 2, lRegister).Items.Select(p => p.Model.CreationDate.Year));
        }

        /// <summary>
        /// No SD card: no removable drive with INITFILE.INI and the folder of SDCardDirectory missing. A USB folder
        /// that holds no configuration of a register cannot be read either.
        /// </summary>
        [Fact]
        public void MediumWithoutRegisterIsReported()
        {
            SetAppSetting(AppSettingKey.SDCardDirectory, Path.Combine(mRoot, "nosdcard"));
            CashRegisterVM lRegister = Register("A1", ECRModel.CashRegister_ECR220);
            var lSend = new SendConfigurationParameter { CashRegister = lRegister.Model, Configuration = Configuration(lRegister, DateTime.Now), Medium = ECRCommunicationMedium.SDCard };
            Assert.Throws<DirectoryNotFoundException>(() => ServiceFactory.Instance.ConfigurationTransferService.SendConfiguration(lSend));

            string lUsb = Path.Combine(mRoot, "usb");
            Directory.CreateDirectory(lUsb);
            SetAppSetting(AppSettingKey.USBDirectory, lUsb);
            Assert.Throws<FileNotFoundException>(() => ServiceFactory.Instance.ConfigurationTransferService.ReadConfigurationFromMedium(
                new ReadConfigurationParameter { Cashregister = lRegister.Model, Medium = ECRCommunicationMedium.USB }));
        }

        /// <summary>
        /// The toolbar's Generate (DataFacade.ApplyConfiguration): the SD card drive the user chose is the medium's
        /// folder, also where the service itself finds no SD card.
        /// </summary>
        [Fact]
        public void ConfigurationGoesToTheChosenDrive()
        {
            SetAppSetting(AppSettingKey.SDCardDirectory, Path.Combine(mRoot, "nosdcard"));
            string lDrive = Directory.CreateDirectory(Path.Combine(mRoot, "drive")).FullName;
            CashRegisterVM lRegister = Register("A1", ECRModel.CashRegister_ECR220);
            ServiceFactory.Instance.ConfigurationTransferService.SendConfiguration(new SendConfigurationParameter
            {
                CashRegister = lRegister.Model, Configuration = Configuration(lRegister, DateTime.Now), Medium = ECRCommunicationMedium.SDCard, TargetDirectory = lDrive
            });
            Assert.Equal(ECRCommunicationMedium.SDCard, JsonFile.Read<CashregisterConfiguration>(Path.Combine(lDrive, ConfigurationTransferService.ConfigurationFileName)).ECRCommunicationMedium);
        }
        #endregion

        #region Helper
        private static CashRegisterVM Register(string pSerial, ECRModel pModel)
        {
            return new CashRegisterVM(new CashRegister { Serial = pSerial, CashregisterModel = ServiceFactory.Instance.ManufacturerService.GetModel(pModel) });
        }

        /// <summary>
        /// A configuration as the register has it; the article part is left out (its list view model holds WPF
        /// types).
        /// </summary>
        private static CashregisterConfiguration Configuration(CashRegisterVM pRegister, DateTime pCreationDate)
        {
            CashregisterConfiguration lConfiguration = new CashregisterConfiguration();
            lConfiguration.Metadata = ServiceFactory.Instance.ECRConfigurationService.GetProgrammingMetadataByModel(pRegister.Model);
            lConfiguration.PLUConfiguration = null;
            lConfiguration.KeyboardLayoutConfiguration = null;
            lConfiguration.ClerkConfiguration.Clerks.Add(new ClerkDTO { Name = "Anna", Pin = "1" });
            lConfiguration.ClerkConfiguration.Clerks.Add(new ClerkDTO { Name = "Bert", Pin = "2" });
            lConfiguration.CreationDate = pCreationDate;
            lConfiguration.BelongsToCashregister = pRegister.Model;
            return lConfiguration;
        }

        private static void Store(CashRegisterVM pRegister, params int[] pYears)
        {
            foreach (int lYear in pYears)
            {
                ServiceFactory.Instance.LocalConfigurationService.StoreConfiguration(Configuration(pRegister, new DateTime(lYear, 1, 1)));
            }
        }

        /// <summary>
        /// ConfigurationManagerVM.LoadRefresh: the parameter as LoadConfigurationParameterVM.ToDataTransferObject
        /// fills it, the worker's Load, then Configs.SetValues on the list owned by the module's register.
        /// </summary>
        private static CashregisterConfigurationListVM LoadRefresh(ConfigurationSource pSource, int pMaxResults, CashRegisterVM pRegister)
        {
            LoadConfigurationParameter lParameter = new LoadConfigurationParameter { ConfigurationSource = pSource, MaxResults = pMaxResults, CashRegister = pRegister.Model };
            CashregisterConfigurationListVM lConfigs = new CashregisterConfigurationListVM(new CashregisterConfigurationList(), pRegister);
            lConfigs.Clear();
            lConfigs.SetValues(ServiceFactory.Instance.LocalConfigurationService.Load(lParameter));
            return lConfigs;
        }

        private static CashregisterConfiguration Template()
        {
            return JsonFile.Read<CashregisterConfiguration>(TemplateService.CustomTemplateFile);
        }

        private static void SetAppSetting(string pKey, string pValue)
        {
            NameValueCollection lSettings = ConfigurationManager.AppSettings;
            typeof(NameObjectCollectionBase).GetProperty("IsReadOnly", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(lSettings, false);
            lSettings[pKey] = pValue;
        }
        #endregion
    }
}
