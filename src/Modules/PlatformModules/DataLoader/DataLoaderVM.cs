/*
 * Drives a two-stage load of journal data from a storage the user selects, then hands the combined
 * results to an integrator. The Load command clears earlier results and starts the security data
 * loader. When that loader reports, the tar archive of each security result is extracted to a
 * journal folder, and the cash register journal loader runs once the last extraction finishes.
 * Finished loads and integration results call SetVisibilities, which picks one of three screen
 * states. The getters build the three child view models lazily, and Init discards them so the next
 * access builds fresh ones.
 */
using GUI_Common_Journal.Common;
using GUI_Common_Journal.Common.ListViewModel;
using GUI_Common_Journal.Storage;
using MDMS_Common;
using MDMS_Common.Enum;
using MDMS_Common.Helper;
using MDMS_Core.Service;
using MDMS_GUI.ViewModel.Modules.Common;
using MDMS_GUI.ViewModel.Modules.PlatformModules.DataLoader.CashregisterJournalData;
using MDMS_GUI.ViewModel.Modules.PlatformModules.DataLoader.General;
using MDMS_GUI.ViewModel.Modules.PlatformModules.DataLoader.Integrator;
using MDMS_GUI.ViewModel.Modules.PlatformModules.DataLoader.SecurityData;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;

namespace MDMS_GUI.ViewModel.Modules.PlatformModules.DataLoader
{
    public class DataLoaderVM : APlatformModule
    {
        #region Commands
        /// <summary>
        /// Built on the first read of LoadCommand and kept for the module's lifetime.
        /// </summary>
        private RelayCommand mLoadCommand;
        #endregion

        #region Instances
        private CashregisterJournalDataLoaderVM mCashregisterDataLoader;
        private SecurityDataLoaderVM mSecurityDataLoader;
        private DataIntegratorVM mDataIntegrator;
        /// <summary>
        /// Counts the tar extractions started by SecurityDataLoadedHandler that have not yet
        /// reported completion; the cash register load starts when it returns to zero.
        /// </summary>
        private int mPendingExtractions;
        #endregion

        /// <summary>
        /// Target folder for extracted journals. The constructor sets it to the default directory
        /// from the app configuration plus an extractedJournals subfolder.
        /// </summary>
        public string CashregisterDataExtractionPath { get; set; }

        public DataLoaderVM(MainVM pOwner) 
            : base(SoftwareSwitches.Module.PlatformDataloader, new DataLoaderView(), pOwner)
        {
            SetCaption("Module_Dataloader_Caption", true);
            SetDescription("Module_Dataloader_Description", true);
            IconPath = "pack://application:,,,/Image/Senden-Empfangen-01.png";
            this.CashregisterDataExtractionPath = AppConfigHelper.ReadDirectory(DirectoryType.Default) + "\\extractedJournals";
        }

        /// <summary>
        /// Resets the module: setting the three child view models to null makes their getters build
        /// new instances, with new event subscriptions, on next access. The sources are reloaded
        /// before SetVisibilities because that method reads AvailableStorages.
        /// </summary>
        public override void Init(bool pForceInitialization=false)
        {
            this.DataIntegrator = null;
            this.CashregisterDataLoader = null;
            this.SecurityDataLoader = null;
            this.InitAvailableSources();
            this.SetVisibilities();
        }

        #region Properties
        #region Result(Loader)List
        /// <summary>
        /// Controls whether the loader result area is shown; LoadCommandExecute and SetVisibilities
        /// set it.
        /// </summary>
        private Visibility mResultVisibility;
        public Visibility ResultVisibility
        {
            get
            {
                return this.mResultVisibility;
            }
            set
            {
                this.mResultVisibility = value;
                ThrowPropertyChangedEvent("ResultVisibility");
            }
        }
        #endregion

        #region DataIntegrator
        /// <summary>
        /// Lazy getter that never returns null. When the field is empty, including right after
        /// Init, it creates a new integrator owned by this module.
        /// </summary>
        public DataIntegratorVM DataIntegrator
        {
            get
            {
                if (this.mDataIntegrator == null)
                {
                    this.mDataIntegrator = new DataIntegratorVM(this);
                }
                return this.mDataIntegrator;
            }
            set
            {
                this.mDataIntegrator = value;
                ThrowPropertyChangedEvent("DataIntegrator");
            }
        }
        #endregion

        #region CashregisterDataLoader
        /// <summary>
        /// Lazy getter that creates the journal loader with the service from ServiceFactory and
        /// subscribes CashregisterDataLoaded, so each instance it builds reports back to this
        /// module. A value assigned through the setter gets no such subscription.
        /// </summary>
        public CashregisterJournalDataLoaderVM CashregisterDataLoader
        {
            get
            {
                if (this.mCashregisterDataLoader == null)
                {
                    this.mCashregisterDataLoader = new CashregisterJournalDataLoaderVM(ServiceFactory.Instance.CashregisterJournalDataLoaderService,this);
                    this.mCashregisterDataLoader.DataLoaded += CashregisterDataLoaded;
                }
                return this.mCashregisterDataLoader;
            }
            set
            {
                this.mCashregisterDataLoader = value;
                ThrowPropertyChangedEvent("CashregisterDataLoader");
            }
        }
        #endregion

        #region SecurityDataLoader
        /// <summary>
        /// Same lazy pattern as CashregisterDataLoader. Each new instance is wired to
        /// SecurityDataLoadedHandler, which starts the second stage.
        /// </summary>
        public SecurityDataLoaderVM SecurityDataLoader
        {
            get
            {
                if (this.mSecurityDataLoader == null)
                {
                    this.mSecurityDataLoader = new SecurityDataLoaderVM(ServiceFactory.Instance.SecurityDataLoaderService, this);
                    this.mSecurityDataLoader.DataLoaded += SecurityDataLoadedHandler;
                }
                return this.mSecurityDataLoader;
            }
            set
            {
                this.mSecurityDataLoader = value;
                ThrowPropertyChangedEvent("SecurityDataLoader");
            }
        }
        #endregion

        #region AvailableStorages
        /// <summary>
        /// Filled by InitAvailableSources and null until the first Init, which is why
        /// LoadCommandCanExecute checks it.
        /// </summary>
        private StorageListVM mAvailableStorages;
        public StorageListVM AvailableStorages
        {
            get
            {
                return this.mAvailableStorages;
            }
            set
            {
                this.mAvailableStorages = value;
                ThrowPropertyChangedEvent("AvailableStorages");
            }
        }
        #endregion
        #endregion

        #region Command
        #region LoadCommand
        public RelayCommand LoadCommand
        {
            get
            {
                if (this.mLoadCommand == null)
                {
                    this.mLoadCommand = new RelayCommand(LoadCommandExecute, LoadCommandCanExecute);
                }
                return this.mLoadCommand;
            }
        }
        /// <summary>
        /// Starts the load chain and shows the result area at once, before any loader has finished.
        /// </summary>
        private void LoadCommandExecute(object pObj)
        {
            this.LoadData();
            this.ResultVisibility = Visibility.Visible;
        }
        
        /// <summary>
        /// Enabled only when a storage with a model is selected, its type is File_BsiTar and
        /// LoadingInProgress reports nothing running. Example: an idle module with a selected
        /// storage of another type still yields false.
        /// </summary>
        private bool LoadCommandCanExecute(object pObj)
        {
            if (this.AvailableStorages == null || this.AvailableStorages.SelectedItem==null ||  this.AvailableStorages.SelectedItem.Model==null)
            {
                return false;
            }
            if (LoadingInProgress())
            {
                return false;
            }
            return this.AvailableStorages != null && this.AvailableStorages.SelectedItem.Model.StorageType == Common_Journal.Storage.General.StorageType.File_BsiTar ? true : false;
        }
        #endregion
        #endregion


        /// <summary>
        /// Chooses one of three states in priority order. An integration result hides the storages,
        /// the result area and the store command. Otherwise, loaded data hides the storages but
        /// shows the result area and the store command. Otherwise the storage list is shown and the
        /// other two are hidden. Reading DataIntegrator here builds an integrator if none exists.
        /// </summary>
        public void SetVisibilities()
        {
            if (this.DataIntegrator.IntegrationResultExists())
            {
                this.AvailableStorages.SetInvisible();
                this.DataIntegrator.StoreCommandVisibility = System.Windows.Visibility.Collapsed;
                this.ResultVisibility = System.Windows.Visibility.Collapsed;
            }
            else
            {
                if (AnyDataLoaded())
                {
                    this.AvailableStorages.SetInvisible();
                    this.ResultVisibility = Visibility.Visible;
                    this.DataIntegrator.StoreCommandVisibility = Visibility.Visible;
                    
                }
                else
                {
                    this.AvailableStorages.SetVisible();
                    this.ResultVisibility = Visibility.Collapsed;
                    this.DataIntegrator.StoreCommandVisibility = System.Windows.Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Both result lists are cleared and the temporary directory is flushed before the security
        /// loader starts, so the later stages see only this run's data. Only the security loader is
        /// started here; SecurityDataLoadedHandler or JournalExtractionCompletedHandler starts the
        /// journal loader.
        /// </summary>
        private void LoadData()
        {
            this.AvailableStorages.SetInvisible();
            this.CashregisterDataLoader.ClearResult();
            this.SecurityDataLoader.ClearResults();
            DirectoryHelper.FlushTemporaryDirectory();
            this.SecurityDataLoader?.RunBackground();
        }

        /// <summary>
        /// True when either loader holds at least one result item. Reading the properties creates
        /// any loader not yet built.
        /// </summary>
        public bool AnyDataLoaded()
        {
            return this.CashregisterDataLoader != null && this.CashregisterDataLoader.ResultList != null && this.CashregisterDataLoader.ResultList.Items != null && this.CashregisterDataLoader.ResultList.Items.Count > 0
                || this.SecurityDataLoader != null && this.SecurityDataLoader.ResultList != null && this.SecurityDataLoader.ResultList.Items != null && this.SecurityDataLoader.ResultList.Items.Count > 0;
        }

        /// <summary>
        /// Reports whether any background work is running: either loader's worker, the TSE
        /// quick-connect worker of the security loader, or the integration worker. The Load command
        /// and the integrator's store command both check it.
        /// </summary>
        public bool LoadingInProgress()
        {
            if (this.CashregisterDataLoader != null && this.CashregisterDataLoader.BackgroundLoader != null && this.CashregisterDataLoader.BackgroundLoader.IsBusy)
            { return true; }
            if (this.SecurityDataLoader != null && this.SecurityDataLoader.BackgroundLoader != null && this.SecurityDataLoader.BackgroundLoader.IsBusy)
            { return true; }
            if(SecurityDataLoader!=null && SecurityDataLoader.QuickConnectTSE != null && this.SecurityDataLoader.QuickConnectTSE.ConnectionWorker!=null && this.SecurityDataLoader.QuickConnectTSE.ConnectionWorker.IsBusy)
            { return true; }
            if (this.DataIntegrator != null && this.DataIntegrator.BackgroundLoader != null && this.DataIntegrator.BackgroundLoader.IsBusy)
            { return true; }
            return false;
        }

        #region Handler
        /// <summary>
        /// Second stage. Each security result carries a tar archive, and its cash register journals
        /// are extracted to CashregisterDataExtractionPath. Journal loading starts when the last
        /// extraction completes. With no security results, it starts straight away.
        /// </summary>
        private void SecurityDataLoadedHandler(object pSender, ADataloaderComponentVM.DataLoadedEventArgs pArgs)
        {
            if (this.SecurityDataLoader==null || this.SecurityDataLoader.ResultList == null)
            {
                return;
            }
            SecurityData.SecurityLoaderResult.SecurityDataResultListVM lResult= this.SecurityDataLoader.ResultList;
            if (lResult != null && lResult.Items != null && lResult.Items.Count>0)
            {
                // Example: three results set the counter to 3. Completions take it to 2, 1 and 0,
                // and only the third completion starts the journal loader.
                this.mPendingExtractions = lResult.Items.Count;
                foreach (SecurityData.SecurityLoaderResult.SecurityDataResultVM lResultItem in lResult.Items)
                {
                    Common_Journal.JournalModels.SecurityData.BSITar.BsiTar lBsiTar = lResultItem.Model.TarContainer;
                    this.CashregisterDataLoader.Status.SetStatus(50, "Extracting");
                    // Subscribed before the extraction starts so its completion reaches
                    // JournalExtractionCompletedHandler, which removes the subscription again.
                    lBsiTar.JournalExtractorWorker.RunWorkerCompleted += JournalExtractionCompletedHandler;
                    lBsiTar.ExtractCashregisterJournalAsync(this.CashregisterDataExtractionPath);
                }
            }
            else
            {
                // With no security results, for example when no Swissbit TSE was selected, there
                // is nothing to extract, so the journal loader starts at once.
                this.CashregisterDataLoader.RunBackground();
            }
        }

        /// <summary>
        /// Runs once per extraction. Unsubscribing keeps the handler from firing again if the same
        /// worker is reused. Decrementing and then checking the counter means only the last
        /// completion starts the journal loader.
        /// </summary>
        private void JournalExtractionCompletedHandler(object pSender, RunWorkerCompletedEventArgs pE)
        {
            BackgroundWorker lWorker = pSender as BackgroundWorker;
            if (lWorker != null)
            {
                lWorker.RunWorkerCompleted -= JournalExtractionCompletedHandler;
            }
            this.mPendingExtractions--;
            if (this.mPendingExtractions > 0)
            {
                return;
            }
            this.CashregisterDataLoader.RunBackground();
        }

        /// <summary>
        /// Refreshes the screen state once journal loading has finished, so the result area and
        /// store command appear when any data arrived.
        /// </summary>
        private void CashregisterDataLoaded(object pSender, ADataloaderComponentVM.DataLoadedEventArgs pArgs)
        {
            if(this.CashregisterDataLoader==null)
            {
                return;
            }
            
            this.SetVisibilities();
        }

        /// <summary>
        /// Gets the available sources from the journal loader service and either wraps them in a
        /// new list view model or refreshes the existing one. It then preselects the first
        /// File_BsiTar storage so the Load command can become enabled.
        /// </summary>
        private void InitAvailableSources()
        {
            Common_Journal.Storage.General.StorageList lStorageList = ServiceFactory.Instance.CashregisterJournalDataLoaderService.GetAvailableSources();
            if (this.AvailableStorages == null)
            {
                this.AvailableStorages = new StorageListVM(lStorageList);
            }
            else
            {
                this.AvailableStorages.SetValues(lStorageList);
            }
            this.AvailableStorages.SelectStorageByTypeFirst(Common_Journal.Storage.General.StorageType.File_BsiTar);
            this.AvailableStorages.SelectedItemChanged += SelectedStorageChangedHandler;
        }

        /// <summary>
        /// Clearing QuickConnectTSE makes InitQuickConnectInstance build a connection for the newly
        /// selected storage on the next load, because that method returns early while one exists.
        /// </summary>
        private void SelectedStorageChangedHandler(object pSender, ListVM<GUI_Common_Journal.Storage.AStorageVM>.SelectedItemChangedEventArgs pArgs)
        {
            if(this.SecurityDataLoader!=null)
            {
                this.SecurityDataLoader.QuickConnectTSE = null;
            }
        }
        #endregion

        #region Override Needed Functions
        /// <summary>
        /// The module reports itself usable unconditionally.
        /// </summary>
        public override void SetIsUseable()
        {
            this.SetIsUseable(true, "");
        }
        #endregion
    }
}
