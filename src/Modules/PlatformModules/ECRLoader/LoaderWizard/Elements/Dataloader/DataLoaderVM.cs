/*
 * Wizard step that loads cash-register data from an SD card, a serial port connection or an ECR
 * package file, and hands the loaded result to the following steps. Init stores the medium and
 * probes it through CheckMedium, which shows either the error panel or the data-found panel and
 * sets mMediumReady. A ready medium starts loading at once. Init (when ready), the Load command, a
 * manual folder choice and a file selection all call LoadDataInBackground, which runs
 * DataFacade.Instance.LoadData on a BackgroundWorker. The completion handler stores Result, which
 * alone enables Next, and moves the wizard on automatically after a successful load.
 */
using System;
using System.ComponentModel;
using System.Windows;
using Common_Journal.General.Enumerals;
using GUI_Common_Journal.Common;
using MDMS_GUI.DataAccess;
using MDMS_GUI.ViewModel.Common;
using MDMS_GUI.ViewModel.Components.FileSelection;
using MDMS_GUI.ViewModel.Components.Wizard.Element;
using MDMS_GUI.ViewModel.Modules.PlatformModules.ECRLoader;
using MDMS_Common.Enum.SoftwareSwitches;
using MDMS_Core.Service.Helper;
using MDMS_Common.DTO.Dataloader;
using System.Windows.Forms;
using FolderBrowserDialog = System.Windows.Forms.FolderBrowserDialog;

namespace MDMS_GUI.ViewModel.Modules.PlatformModules.ECRLoader.LoaderWizard.Elements.Dataloader
{
    /// <summary>
    /// The result type is ECRDataloaderResultDTO; in this class it is assigned only in
    /// DataLoaderBackroundCompleted.
    /// </summary>
    public class DataLoaderVM : AWizardElementWithResult<ECRDataloaderResultDTO>
    {
        private ECRCommunicationMedium mMedium;
        /// <summary>
        /// True when the last probe or a manual folder choice found usable data; Init uses it to
        /// decide whether to load immediately.
        /// </summary>
        private bool mMediumReady;
        /// <summary>
        /// Port number from DataFacade; 0, the default int value, counts as no port found.
        /// </summary>
        private int mComport;
        /// <summary>
        /// Holds the drive found by CheckSDCardDevice or the folder picked in MakeManualSelection;
        /// it is sent as the load path except for LAUNCH_WIZARD, which uses the file selector's
        /// path instead.
        /// </summary>
        private string mSDDevice;
        private FileSelectionVM mFileSelector;
        private Visibility mECRPackageVisibility;
        private Visibility mErrorVisibility;
        private Visibility mDataFoundVisibility;
        private String mMessage;
        private BackgroundWorker mDataLoaderBackround;
        private RelayCommand mRetryCommand;
        private RelayCommand mLoadCommand;

        public DataLoaderVM()
            : base(new MainView())
        {
            // All three panels start hidden; Init decides which one to show.
            SetAllViewsVisiblity(Visibility.Collapsed);
        }

        public void Init(ECRCommunicationMedium pMedium)
        {
            mMedium = pMedium;
            // This must run before the LAUNCH_WIZARD check below, because CheckMedium collapses
            // every panel and the package panel can only be made visible afterwards.
            CheckMedium();
            if (mMediumReady)
            {
                LoadDataInBackground(); //automatisch laden wenn comport oder gefundenes SD-Laufwerk
            }
            if (mMedium == ECRCommunicationMedium.LAUNCH_WIZARD)
            {
                ECRPackageVisibility = Visibility.Visible;
            }
        }

        protected override bool NavigationCommandCanExecute(object pObj)
        {
            // Next is enabled only after a load has produced a result; a failed load resets Result
            // to null and disables it again.
            return (Result != null);
        }

        private void CheckMedium()
        {
            // Resetting first lets Retry start from a clean state, so only the panel for the
            // current outcome is visible. For LAUNCH_WIZARD neither branch runs, leaving all
            // panels hidden and mMediumReady unchanged.
            SetAllViewsVisiblity(Visibility.Collapsed);
            Message = "";
            if (mMedium == ECRCommunicationMedium.SDCARD)
            {
                bool lFound = CheckSDCardDevice();
                if (lFound == false)
                {
                    Message =
                        "Es konnte kein Speichermedium mit vorhandenen Kassendaten gefunden werden. Bitte prüfen Sie entweder das Medium und versuchen Sie es erneut oder geben den Pfad manuell an.";
                    ErrorVisibility = Visibility.Visible;
                    mMediumReady = false;
                }
                else
                {
                    DataFoundVisibility = Visibility.Visible;
                    Message = "Es wurden Kassendaten in Laufwerk " + mSDDevice +
                              " gefunden. Diese können nun geladen werden.";
                    mMediumReady = true;
                }
            }
            else if (mMedium == ECRCommunicationMedium.CONNECTION)
            {
                if (CheckComDevice() == false)
                {
                    mMediumReady = false;
                    ErrorVisibility = Visibility.Visible;
                    Message = "Es konnte keiner für die Kommunikation bereiter Comport gefunden werden";
                }
                else
                {
                    DataFoundVisibility = Visibility.Visible;
                    Message = "Es wurde eine Kasse an einem Comport erkannt. Die Kasse kann nun ausgelesen werden";
                    mMediumReady = true;
                }
            }
        }

        private void MakeManualSelection()
        {
            FolderBrowserDialog lDlg = new FolderBrowserDialog();
            lDlg.Description = "Bitte wählen Sie die Kassendaten manuell aus";
            if (lDlg.ShowDialog() == DialogResult.OK)
            {
                string lPath = lDlg.SelectedPath;
                // The folder is accepted only if ECRDataFinder reports data there; on cancel or
                // when no data is found, nothing changes and no message is shown.
                bool lResult = ECRDataFinder.FindFromDirectory(lPath);
                if (lResult)
                {
                    // The chosen folder replaces the detected drive as the load path; mMedium is
                    // left as it was.
                    mSDDevice = lPath;
                    mMediumReady = true;
                    LoadDataInBackground();
                }
            }
        }

        private bool CheckComDevice()
        {
            try
            {
                mComport = DataFacade.Instance.GetActualECRComport();
                // A port of 0 is treated as absent, so GetActualECRComport returning 0 yields
                // false, just as an exception does.
                return mComport == default(int) ? false : true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private bool CheckSDCardDevice()
        {
            try
            {
                // Any exception from the lookup means no device; a null or empty result below also
                // counts as not found.
                mSDDevice = DataFacade.Instance.GetSDDevice();
            }
            catch (Exception)
            {
                return false;
            }
            if (!string.IsNullOrEmpty(mSDDevice))
            {
                return true;
            }
            return false;
        }

        private void SetAllViewsVisiblity(Visibility pVisibility)
        {
            ErrorVisibility = pVisibility;
            DataFoundVisibility = pVisibility;
            ECRPackageVisibility = pVisibility;
        }

        #region Datenschnittstellen

        public FileSelectionVM FileSelector
        {
            get
            {
                if (mFileSelector == null)
                {
                    // Created lazily and subscribed once, so choosing a file triggers a load; an
                    // instance assigned through the setter is used as given, without this
                    // subscription.
                    mFileSelector = new FileSelectionVM();
                    mFileSelector.Message = "Wählen Sie ein ECR-Paket von einem Ihrer Datenträger aus";
                    mFileSelector.FileSelected += FileSelectedHandler;
                }
                return mFileSelector;
            }
            set
            {
                mFileSelector = value;
                ThrowPropertyChangedEvent("FileSelector");
            }
        }


        private void FileSelectedHandler(object pPsender, FileSelectionVM.FileSelectedEventArgs pPargs)
        {
            // Picking a package file starts loading right away, using FileSelector.FilePath when
            // the medium is LAUNCH_WIZARD.
            LoadDataInBackground();
        }

        public Visibility ECRPackageVisibility
        {
            get { return mECRPackageVisibility; }
            set
            {
                mECRPackageVisibility = value;
                ThrowPropertyChangedEvent("ECRPackageVisibility");
            }
        }

        public Visibility ErrorVisibility
        {
            get { return mErrorVisibility; }
            set
            {
                mErrorVisibility = value;
                ThrowPropertyChangedEvent("ErrorVisibility");
            }
        }

        public Visibility DataFoundVisibility
        {
            get { return mDataFoundVisibility; }
            set
            {
                mDataFoundVisibility = value;
                ThrowPropertyChangedEvent("DataFoundVisibility");
            }
        }

        public string Message
        {
            get { return mMessage; }
            set
            {
                mMessage = value;
                ThrowPropertyChangedEvent("Message");
            }
        }

        public BackgroundWorker DataLoaderBackround
        {
            get
            {
                if (mDataLoaderBackround == null)
                {
                    // Handlers are attached only here, once per worker, so repeated loads reuse
                    // the same worker without duplicate handlers.
                    mDataLoaderBackround = new BackgroundWorker();
                    mDataLoaderBackround.DoWork += DataLoaderBackroundDoWork;
                    mDataLoaderBackround.RunWorkerCompleted += DataLoaderBackroundCompleted;
                }
                return mDataLoaderBackround;
            }
        }

        private void DataLoaderBackroundCompleted(object pSender, RunWorkerCompletedEventArgs pE)
        {
            // Restores the view that LoadDataInBackground hid, whether the load failed or not.
            VMVisibility = Visibility.Visible;
            if (pE.Error != null)
            {
                // An exception thrown by LoadData in DoWork arrives here as pE.Error. Clearing
                // Result keeps Next disabled, and the exception message is shown in the error
                // panel.
                Result = null;
                Message = pE.Error.Message;
                ErrorVisibility = Visibility.Visible;
                return;
            }
            // The as cast yields null for any other type, which leaves navigation disabled;
            // otherwise the wizard moves to the next step without user action.
            Result = pE.Result as ECRDataloaderResultDTO;
            if (NavigationCommandCanExecute(""))
            {
                NavigationCommand.Execute(NavigationDirection.Next);
            }
        }

        private void DataLoaderBackroundDoWork(object pSender, DoWorkEventArgs pE)
        {
            // Runs on the worker thread. The parameter built in LoadDataInBackground arrives as
            // pE.Argument, and the return value becomes pE.Result for the completion handler.
            pE.Result = DataFacade.Instance.LoadData(pE.Argument as ECRDataloaderParameterDTO);
        }

        private void LoadDataInBackground()
        {
            ECRDataloaderParameterDTO lParameter = new ECRDataloaderParameterDTO();
            lParameter.ECRModel = ECRModel.NOT_SPECIFIED; //to be loaded by dataloader

            lParameter.Medium = mMedium;
            // The path defaults to the drive or folder; for example, with SDCARD and a drive
            // found, that drive is passed.
            lParameter.Path = mSDDevice;
            if (mMedium == ECRCommunicationMedium.LAUNCH_WIZARD)
            {
                lParameter.Path = FileSelector.FilePath;
            }
            try
            {
                // The view stays hidden during the load and is shown again by the completion
                // handler.
                VMVisibility = Visibility.Collapsed;
                DataLoaderBackround.RunWorkerAsync(lParameter);
            }
            catch (Exception lException)
            {
                //show errormessage if something should go wrong
                VMVisibility = Visibility.Visible;
                // RunWorkerAsync throws if the worker is still busy with an earlier load; the
                // message is then shown while the running load continues.
                Message = lException.Message;
            }
        }

        public RelayCommand ChooseDirectoryCommand
        {
            get
            {
                if (mChoose_directory_command == null)
                {
                    mChoose_directory_command = new RelayCommand(ChooseDirectoryCommandExecute,
                                                                 ChooseDirectoryCommandCanExecute);
                }
                return mChoose_directory_command;
            }
        }

        private RelayCommand mChoose_directory_command;

        private void ChooseDirectoryCommandExecute(object obj)
        {
            MakeManualSelection();
        }

        private static bool ChooseDirectoryCommandCanExecute(object obj)
        {
            return true;
        }

        public RelayCommand RetryCommand
        {
            get
            {
                if (mRetryCommand == null)
                {
                    mRetryCommand = new RelayCommand(RetryCommandExecute, RetryCommandCanExecute);
                }
                return mRetryCommand;
            }
        }

        private void RetryCommandExecute(object pObj)
        {
            // Retry only re-probes the medium and updates the panels; it does not start a load
            // even when the medium becomes ready.
            CheckMedium();
        }

        private bool RetryCommandCanExecute(object pObj)
        {
            return true;
        }

        public RelayCommand LoadCommand
        {
            get
            {
                if (mLoadCommand == null)
                {
                    mLoadCommand = new RelayCommand(LoadCommandExecute, LoadCommandCanExecute);
                }
                return mLoadCommand;
            }
            set
            {
                mLoadCommand = value;
                ThrowPropertyChangedEvent("LoadCommand");
            }
        }

        private void LoadCommandExecute(object pObj)
        {
            LoadDataInBackground();
        }

        private bool LoadCommandCanExecute(object pObj)
        {
            return true;
        }

        /// <summary>
        /// Return the manufacturer from the dataloaded from the dataloader element
        /// </summary>
        /// <returns></returns>
        public Manufacturer GetManufacturer()
        {
            // Each link of the chain is checked, so NO_MANUFACTURER is returned before a
            // successful load or when the result is incomplete.
            if (Result != null && Result.IncomingRegister != null && Result.IncomingRegister.Model != null)
                return Result.IncomingRegister.Model.Manufacturer;
            return Manufacturer.NO_MANUFACTURER;
        }


        #endregion
    }
}
