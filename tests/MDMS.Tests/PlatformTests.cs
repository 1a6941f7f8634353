using System;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Reflection;
using MDMS_Common.AppConfigurations;
using MDMS_Common.DTO.Cashregister;
using MDMS_Common.DTO.SoftwareConfiguration.Theme;
using MDMS_Common.DTO.System;
using MDMS_Common.Helper;
using MDMS_Core.Service;
using MDMS_GUI.DataAccess;
using MDMS_GUI.ViewModel.Components.CashRegister;
using MDMS_GUI.ViewModel.Components.SoftwareUpdater;
using MDMS_GUI.ViewModel.Modules.PlatformModules.SoftwareConfiguration;
using MDMS_GUI.ViewModel.Modules.PlatformModules.SoftwareConfiguration.Theme;
using MDMS_GUI.ViewModel.Modules.PlatformModules.Support.Mail;
using Xunit;

namespace MDMS.Tests
{
    /// <summary>
    /// The start and the platform modules on a temporary data folder: the boot's steps
    /// (BootstrapperVM.WriteCheck and SetVersion), the software configuration, the update tile and
    /// the mail feedback form.
    /// </summary>
    [Collection("AppSettings")]
    public class PlatformTests : IDisposable
    {
        /// <summary>
        /// Each test instance gets its own root, because "N" formats the Guid as 32 bare hex
        /// digits, so leftovers of another run cannot make a folder exist in advance.
        /// </summary>
        private readonly string mRoot = Path.Combine(Path.GetTempPath(), "platform-" + Guid.NewGuid().ToString("N"));
        private readonly string mUpdate;
        /// <summary>
        /// A field initializer runs before the constructor body, so this copy holds the settings as
        /// they were before SetAppSetting changed them, and Dispose restores from it.
        /// </summary>
        private readonly NameValueCollection mOriginal = new NameValueCollection(ConfigurationManager.AppSettings);

        public PlatformTests()
        {
            mUpdate = Path.Combine(mRoot, "update");
            SetAppSetting(AppSettingKey.DataDirectory, Path.Combine(mRoot, "data"));
            SetAppSetting(AppSettingKey.UpdateDirectory, mUpdate);
            SetAppSetting(AppSettingKey.TemporaryDirectory, null);
            SetAppSetting(AppSettingKey.ReleaseStadium, "Beta");
            SetAppSetting(AppSettingKey.Version, "1.2.0.0");
        }

        public void Dispose()
        {
            // Only the keys the constructor touched are written back; a key that was absent before
            // is written back as null.
            foreach (string lKey in new[] { AppSettingKey.DataDirectory, AppSettingKey.UpdateDirectory, AppSettingKey.TemporaryDirectory, AppSettingKey.ReleaseStadium, AppSettingKey.Version })
            {
                SetAppSetting(lKey, mOriginal[lKey]);
            }
            // Tests that never created a folder under the root leave nothing behind, hence the
            // existence check before the recursive delete.
            if (Directory.Exists(mRoot)) Directory.Delete(mRoot, true);
        }

        [Fact]
        public void BootCreatesTheDataFolderAndReadsTheVersion()
        {
            // As BootstrapperVM.WriteCheck and SetVersion (the window it writes to cannot load here).
            string lBasePath = AppConfigHelper.ReadDirectory(DirectoryType.APPLICATION_BASE);
            Assert.Equal(Path.Combine(mRoot, "data"), lBasePath);
            // The root name is new for this instance, so the data folder cannot exist yet and the
            // boot step has to create it.
            Assert.False(Directory.Exists(lBasePath));
            Directory.CreateDirectory(lBasePath);
            Assert.True(Directory.Exists(lBasePath));

            SoftwareInformationDTO lInfo = ServiceFactory.Instance.SoftwareConfigurationService.GetSoftwareInformation();
            Assert.Equal("MDMS Mdms 1.2.0.0 (Beta)", lInfo.ToString());
        }

        [Fact]
        public void SoftwareConfigurationStoresTheChosenThemeAndReloadsIt()
        {
            SoftwareConfigurationVM lConfiguration = new SoftwareConfigurationVM(ServiceFactory.Instance.SoftwareConfigurationService.GetSoftwareConfiguration());
            Assert.Null(lConfiguration.Model.ThemeName);
            // A list set through the setter stores nothing on selection (the store path of DataFacade
            // and App cannot load here).
            lConfiguration.ThemeSettings.ThemeList = new ThemeListVM(new ThemeList { new ThemeDTO { Name = "Standard" }, new ThemeDTO { Name = "Dunkel" } });
            Assert.Equal("Standard", lConfiguration.ThemeSettings.ThemeList.SelectedItem.Model.Name);
            lConfiguration.ThemeSettings.SelectThemeByName("Dunkel");
            // As SoftwareConfigurationVM.Store through DataFacade.StoreSoftwareConfiguration (whose
            // error message box cannot load here).
            ServiceFactory.Instance.SoftwareConfigurationService.Store(lConfiguration.ToDataTransferObject());

            SoftwareConfigurationVM lReloaded = new SoftwareConfigurationVM(DataFacade.Instance.GetSoftwareConfigurationAsDTO());
            Assert.Equal("Dunkel", lReloaded.Model.ThemeName);
            Assert.Equal("1.2.0.0", lReloaded.Model.SoftwareInformation.Version.ToString());
        }

        [Fact]
        public void UpdateTileFindsTheNewestInstallerOfTheUpdateFolder()
        {
            Directory.CreateDirectory(mUpdate);
            foreach (string lName in new[] { "MDMS_Setup_1.9.0.0.exe", "MDMS_Setup_1.10.0.0.msi", "MDMS_Setup_2.0.0.0.txt", "MDMS_Setup_neu.exe" })
            {
                File.WriteAllText(Path.Combine(mUpdate, lName), lName);
            }
            File.WriteAllLines(Path.Combine(mUpdate, SoftwareUpdateService.ChangeLogFileName), new[] { "1.10.0.0", "- Themen" });

            SoftwareUpdaterVM lUpdater = new SoftwareUpdaterVM();
            Assert.Equal("1.2.0.0", lUpdater.CurrentVersion.ToString());
            Assert.Equal("1.10.0.0", lUpdater.LatestSoftwareVersion.ToString());
            Assert.True(lUpdater.UpdateAvailable);
            Assert.Equal(new[] { "1.10.0.0", "- Themen" }, lUpdater.ChangeLog);

            FileInfo lInstaller = DataFacade.Instance.DownloadNewVersion();
            // The newest installer is copied into the temporary folder and its copy is returned,
            // not the file in the update folder.
            Assert.Equal(Path.Combine(AppConfigHelper.ReadDirectory(DirectoryType.Temporary), "MDMS_Setup_1.10.0.0.msi"), lInstaller.FullName);
            Assert.True(lInstaller.Exists);

            SetAppSetting(AppSettingKey.Version, "1.10.0.0");
            // An installed version equal to the newest one offers no update.
            Assert.False(new SoftwareUpdaterVM().UpdateAvailable);
        }

        [Fact]
        public void UpdateTileWithoutUpdateFolderOffersNoUpdate()
        {
            SoftwareUpdaterVM lUpdater = new SoftwareUpdaterVM();
            Assert.Null(lUpdater.LatestSoftwareVersion);
            Assert.False(lUpdater.UpdateAvailable);
            Assert.Empty(lUpdater.ChangeLog);
            // Without an update folder there is nothing to copy, so the download yields null
            // instead of throwing.
            Assert.Null(DataFacade.Instance.DownloadNewVersion());
        }

        [Fact]
        public void MailFeedbackFormListsTheRegistersAndSendsOnlyAFilledForm()
        {
            CashRegisterVM lRegister = new CashRegisterVM(new CashRegister { Serial = "4711" });
            MailSupportVM lMail = new MailSupportVM(new[] { lRegister });
            Assert.Same(lRegister, Assert.Single(lMail.AvailableCashregister));
            // An empty form cannot be sent; message and e-mail address are both filled before the
            // command becomes executable.
            Assert.False(lMail.SendCommand.CanExecute(null));

            lMail.FeedbackInformation.Message = "Bitte Journal neu laden";
            lMail.FeedbackInformation.CustomerInformation.EMailAdress = "kasse@example.com";
            Assert.True(lMail.SendCommand.CanExecute(null));
        }

        private static void SetAppSetting(string pKey, string pValue)
        {
            NameValueCollection lSettings = ConfigurationManager.AppSettings;
            // AppSettings is read-only at run time; clearing the non-public IsReadOnly flag of
            // NameObjectCollectionBase by reflection lets the indexer below write to it.
            typeof(NameObjectCollectionBase).GetProperty("IsReadOnly", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(lSettings, false);
            lSettings[pKey] = pValue;
        }
    }
}
