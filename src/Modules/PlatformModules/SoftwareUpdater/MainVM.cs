namespace MDMS_GUI.ViewModel.Modules.PlatformModules.SoftwareUpdater
{
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Media;
    using Helper_Versioning.DataTypes;
    using LanguageManager;
    using MDMS_Common.Enum;
    using MDMS_Common.Helper;
    using MDMS_Core.Service.Helper;
    using MDMS_GUI.DataAccess;
    using MDMS_GUI.ViewModel.Common;
    using MDMS_GUI.ViewModel.Components.InternetConnectionChecker;
    using MDMS_GUI.ViewModel.Modules.Common;

    /// <summary>
    /// Implements the platform module for the software updater.
    /// </summary>
    public class MainVM : APlatformModule
    {
        #region Fields

        /// <summary>
        /// Caches the value of <see cref="ChangeLog"/>.
        /// </summary>
        private ObservableCollection<string> mChangeLog;

        /// <summary>
        /// Caches the value of <see cref="InternetConnectionChecker"/>.
        /// </summary>
        private InternetConnectionCheckerVM mInternetConnectionChecker;

        /// <summary>
        /// Caches the value of <see cref="Color"/>.
        /// </summary>
        private SolidColorBrush mColor;

        /// <summary>
        /// Caches the value of <see cref="UpdateAvailableMessageVisibility"/>.
        /// </summary>
        private Visibility mUpdateAvailableMessageVisibility;

        /// <summary>
        /// Caches the value of <see cref="IsLatestVersion"/>.
        /// </summary>
        private bool mIsLatestVersion;

        /// <summary>
        /// Caches the value of <see cref="CurrentVersion"/>.
        /// </summary>
        private SoftwareVersionNumber mCurrentVersion;

        /// <summary>
        /// Caches the value of <see cref="LatestSoftwareVersion"/>.
        /// </summary>
        private SoftwareVersionNumber mLatestSoftwareVersion;

        /// <summary>
        /// Caches the value of <see cref="RefreshCommand"/>.
        /// </summary>
        private RelayCommand mRefreshCommand;

        /// <summary>
        /// Caches the value of <see cref="InternetConnectionExists"/>.
        /// </summary>
        private bool mInternetConnectionExists;

        /// <summary>
        /// Caches the value of <see cref="UpdateCommand"/>.
        /// </summary>
        private RelayCommand mUpdateCommand;

        /// <summary>
        /// Caches the value of <see cref="VersionDownloader"/>.
        /// </summary>
        private BackgroundWorker mVersionDownloader;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="MainVM"/> class.
        /// </summary>
        /// <param name="pOwner">The owner.</param>
        public MainVM(ViewModel.MainVM pOwner)
            : base(SoftwareSwitches.Module.Updater, new Main(), pOwner)
        {
            SetCaption("Module_SoftwareUpdater_Caption", true);
            SetDescription("Module_SoftwareUpdater_Description", true);
            IconPath = "pack://application:,,,/Image/updateIcon.png";
            // Init is sealed here, so this call from the constructor always runs this class's
            // version. Passing false does not force a refresh of the remote data.
            Init(false);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Determines whether an update of the software is possible.
        /// </summary>
        /// <param name="pForcRefresh">if set to <c>true</c> refreshes the remote log.</param>
        public override sealed void Init(bool pForcRefresh = false)
        {
            CurrentVersion = DataFacade.Instance.GetCurrentSoftwareVersion();
            LatestSoftwareVersion = DataFacade.Instance.GetLatestSoftwareVersion(pForcRefresh);
            // Assigning through the property reapplies Color and the message visibility even when
            // the value is unchanged. When no newer version exists, it also sets Message.
            IsLatestVersion = !DataFacade.Instance.NewerSoftwareVersionAvailable();
            // A new checker instance replaces the old one on every Init, including each refresh.
            InternetConnectionChecker = new InternetConnectionCheckerVM();
            ChangeLog = DataFacade.GetChangeLog();
        }

        public override void SetIsUseable()
        {
            // The module is marked usable unconditionally, whether or not a connection or an
            // update exists.
            SetIsUseable(true);
        }

        #region Bindable Properties

        /// <summary>
        /// Gets or sets the change log.
        /// </summary>
        public ObservableCollection<string> ChangeLog
        {
            get
            {
                return mChangeLog;
            }
            set
            {
                mChangeLog = value;
                ThrowPropertyChangedEvent("ChangeLog");
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="InternetConnectionCheckerVM"/> of this module.
        /// </summary>
        public InternetConnectionCheckerVM InternetConnectionChecker
        {
            get
            {
                return mInternetConnectionChecker;
            }

            set
            {
                mInternetConnectionChecker = value;
                ThrowPropertyChangedEvent("InternetConnectionChecker");
            }
        }

        /// <summary>
        /// Gets a value indicating whether an update is possible.
        /// </summary>
        public bool UpdatePossible
        {
            get
            {
                // This has no backing field of its own. The IsLatestVersion setter raises its
                // change notification.
                return !mIsLatestVersion;
            }
        }

        /// <summary>
        /// Gets or sets the color of the message.
        /// </summary>
        public SolidColorBrush Color
        {
            get
            {
                return mColor;
            }

            set
            {
                mColor = value;
                ThrowPropertyChangedEvent("Color");
            }
        }

        /// <summary>
        /// Gets or sets the visibility of the message that a newer version is available.
        /// </summary>
        public Visibility UpdateAvailableMessageVisibility
        {
            get
            {
                return mUpdateAvailableMessageVisibility;
            }

            set
            {
                mUpdateAvailableMessageVisibility = value;
                ThrowPropertyChangedEvent("UpdateAvailableMessageVisibility");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the installed version is the latest one.
        /// </summary>
        public bool IsLatestVersion
        {
            get
            {
                return mIsLatestVersion;
            }

            set
            {
                // Green with the update message collapsed when up to date. Red with the message
                // visible otherwise.
                if (value)
                {
                    Color = new SolidColorBrush(Colors.Green);
                    UpdateAvailableMessageVisibility = Visibility.Collapsed;
                }
                else
                {
                    Color = new SolidColorBrush(Colors.Red);
                    UpdateAvailableMessageVisibility = Visibility.Visible;
                    Message = LanguageManager.GetValueByName("Softwareupdate_UpdateAvailable");
                }

                // The field is stored after the brush and visibility are updated. Both
                // notifications follow, because UpdatePossible is derived from this field.
                mIsLatestVersion = value;
                ThrowPropertyChangedEvent("IsLatestVersion");
                ThrowPropertyChangedEvent("UpdatePossible");
            }
        }

        /// <summary>
        /// Gets or sets the current version.
        /// </summary>
        public SoftwareVersionNumber CurrentVersion
        {
            get
            {
                return mCurrentVersion;
            }

            set
            {
                mCurrentVersion = value;
                ThrowPropertyChangedEvent("CurrentVersion");
            }
        }

        /// <summary>
        /// Gets or sets the latest software version.
        /// </summary>
        public SoftwareVersionNumber LatestSoftwareVersion
        {
            get
            {
                return mLatestSoftwareVersion;
            }

            set
            {
                mLatestSoftwareVersion = value;
                ThrowPropertyChangedEvent("LatestSoftwareVersion");
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="RelayCommand"/> for refreshing.
        /// </summary>
        /// <value>
        /// The <see cref="RelayCommand"/> for refreshing.
        /// </value>
        public RelayCommand RefreshCommand
        {
            get
            {
                if (mRefreshCommand == null)
                {
                    // Created lazily on first access. A command assigned through the setter is
                    // returned unchanged afterwards.
                    mRefreshCommand = new RelayCommand(RefreshCommandExecute, RefreshCommandCanExecute);
                }

                return mRefreshCommand;
            }

            set
            {
                mRefreshCommand = value;
                ThrowPropertyChangedEvent("RefreshCommand");
            }
        }

        /// <summary>
        /// Method for the <see cref="RefreshCommand"/>.
        /// </summary>
        /// <param name="pObj">The object (not used).</param>
        private void RefreshCommandExecute(object pObj)
        {
            // Forcing the refresh reloads the latest version from the remote source. It also
            // recreates the checker and reloads the change log.
            Init(true);
        }

        /// <summary>
        /// Determines whether this command can be executed.
        /// The command is only enabled if an internet connection exists.
        /// </summary>
        /// <param name="pObj">The object (not used).</param>
        private bool RefreshCommandCanExecute(object pObj)
        {
            // Every CanExecute evaluation performs a live connection check. It updates
            // InternetConnectionExists as a side effect.
            return InternetConnectionCheck();
        }

        /// <summary>
        /// Gets or sets a value indicating whether an internet connection exists.
        /// </summary>
        public bool InternetConnectionExists
        {
            get
            {
                return mInternetConnectionExists;
            }

            set
            {
                mInternetConnectionExists = value;
                ThrowPropertyChangedEvent("InternetConnectionExists");
            }
        }

        /// <summary>
        /// Checks whether an internet connection exists.
        /// </summary>
        /// <returns>Returns true if an internet connection exists; otherwise, false.</returns>
        private bool InternetConnectionCheck()
        {
            // This raises a change notification on every check, even when the result is the same
            // as before.
            InternetConnectionExists = WebHelper.InternetConnectionExist(false);
            return InternetConnectionExists;
        }

        /// <summary>
        /// Gets or sets the <see cref="RelayCommand"/> for updating.
        /// </summary>
        /// <value>
        /// The <see cref="RelayCommand"/> for updating.
        /// </value>
        public RelayCommand UpdateCommand
        {
            get
            {
                if (mUpdateCommand == null)
                {
                    mUpdateCommand = new RelayCommand(UpdateCommandExecute, UpdateCommandCanExecute);
                }

                return mUpdateCommand;
            }

            set
            {
                mUpdateCommand = value;
                ThrowPropertyChangedEvent("UpdateCommand");
            }
        }

        /// <summary>
        /// Gets or sets the Background worker for downloading the new version.
        /// </summary>
        public BackgroundWorker VersionDownloader
        {
            get
            {
                if (mVersionDownloader == null)
                {
                    // The handlers are attached once, when the worker is first created. The
                    // property read on the next line returns the field already assigned, so it
                    // does not create a second worker.
                    mVersionDownloader = new BackgroundWorker();
                    mVersionDownloader.DoWork += new DoWorkEventHandler(VersionDownloaderDoWork);
                    VersionDownloader.RunWorkerCompleted += new RunWorkerCompletedEventHandler(VersionDownloaderCompleted);
                }

                return mVersionDownloader;
            }

            set
            {
                mVersionDownloader = value;
            }
        }

        /// <summary>
        /// Implementation of the <see cref="DoWorkEventHandler"/> for the <see cref="VersionDownloader"/> worker.
        /// </summary>
        /// <param name="pSender">The sender.</param>
        /// <param name="pE">The <see cref="DoWorkEventArgs"/> instance containing the event data.</param>
        private void VersionDownloaderDoWork(object pSender, DoWorkEventArgs pE)
        {
            // This runs on the worker thread. An exception thrown here surfaces in Error in the
            // completed handler instead of propagating.
            pE.Result = DataFacade.Instance.DownloadNewVersion();
        }

        /// <summary>
        /// Implementation of the <see cref="RunWorkerCompletedEventHandler"/> for the <see cref="VersionDownloader"/> worker.
        /// </summary>
        /// <param name="pSender">The sender.</param>
        /// <param name="pE">The <see cref="RunWorkerCompletedEventArgs"/> instance containing the event data.</param>
        private void VersionDownloaderCompleted(object pSender, RunWorkerCompletedEventArgs pE)
        {
            // On a failed download only the error text is shown, and nothing is installed.
            if (pE.Error != null)
            {
                MessageBox.Show(pE.Error.Message);
                return;
            }

            // The cast requires DoWork to have stored a FileInfo as the result. Any other type
            // throws here.
            System.IO.FileInfo lInstallerFile = (System.IO.FileInfo)pE.Result;

            MessageBoxResult lResult = MessageBox.Show("Neue Version ist nun bereit zum Installieren. Jetzt Installieren?", "Download komplett", MessageBoxButton.OKCancel);

            // Only OK proceeds to installation.
            if (lResult == MessageBoxResult.Cancel)
            {
                // Declining flushes the temporary directory and leaves the application running.
                DirectoryHelper.FlushTemporaryDirectory();
                return;
            }

            Process lInstallerProcess = new Process();
            // With UseShellExecute set to true, the shell opens the file through its file
            // association, so the installer need not be an executable itself.
            lInstallerProcess.StartInfo = new ProcessStartInfo() { FileName = lInstallerFile.FullName, UseShellExecute = true };
            lInstallerProcess.Start();

            // The main window closes only after the installer process has started. On Cancel or on
            // error, the application stays open.
            Application.Current.MainWindow.Close();
        }

        /// <summary>
        /// Method for the <see cref="UpdateCommand"/>.
        /// </summary>
        /// <param name="pObj">The object (not used).</param>
        private void UpdateCommandExecute(object pObj)
        {
            // RunWorkerAsync throws InvalidOperationException while the worker is still running,
            // so a repeated click is ignored here.
            if (VersionDownloader.IsBusy)
            {
                return;
            }

            VersionDownloader.RunWorkerAsync();
        }

        /// <summary>
        /// Determines whether this command can be executed.
        /// </summary>
        /// <param name="pObj">The object (not used).</param>
        private bool UpdateCommandCanExecute(object pObj)
        {
            // Disabled when already up to date or while a download is in progress. Reading
            // VersionDownloader here creates the worker on first evaluation.
            return !IsLatestVersion && !VersionDownloader.IsBusy;
        }

        #endregion

        #endregion
    }
}
