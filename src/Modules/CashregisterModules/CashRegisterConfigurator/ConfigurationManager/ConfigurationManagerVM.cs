/*
 * Loads, lists, saves and exports stored cash register configurations for the configurator.
 * LoadRefresh reads the query from LoadParameter, disables the panel and the sibling transfer
 * panel, clears the list and runs LocalConfigurationService.Load on a BackgroundWorker.
 * ConfigLoaderCompleted fills Configs, enables both panels again, can reselect the owner's
 * register and raises ConfigurationLoaded. Changing the source, result limit or register selector
 * starts a new LoadRefresh. A request made while a load runs goes into one pending slot, so the
 * newest request wins and is started when the running load finishes. Loading, saving and export
 * read the register through Owner, and only the first constructor sets Owner.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using GUI_Common_Journal.Common;
using GUI_Common_Journal.Common.ListViewModel;
using GUI_Common_Journal.Status;
using Common_Journal.General.StatusReporting;
using MDMS_Common.DTO.Cashregister;
using MDMS_Common.DTO.Configuration;
using MDMS_Common.DTO.Export;
using MDMS_Common.Enum.SoftwareSwitches;
using MDMS_Core.Service;
using MDMS_Core.Service.Configuration;
using MDMS_GUI.LanguageManager;
using MDMS_GUI.ViewModel.Common;
using MDMS_GUI.ViewModel.Components.CashRegister;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration;
using MDMS_GUI.ViewModel.Components.NumberSelection;
using MDMS_GUI.ViewModel.Modules.CashregisterModules.CashRegisterConfigurator.ConfigurationManager.Para;

namespace MDMS_GUI.ViewModel.Modules.CashregisterModules.CashRegisterConfigurator.ConfigurationManager
{
    public class ConfigurationManagerVM : AServiceConsumingComponentVM
    {
        /// <summary>
        /// Configurator that supplies the selected register, its own owner's register lookup used
        /// by saving, and the transfer panel that is disabled during loads.
        /// </summary>
        public CashRegisterConfiguratorVM Owner { get; set; }

        /// <summary>
        /// Created on first read of Configs, filled by ConfigLoaderCompleted and emptied by
        /// LoadRefresh.
        /// </summary>
        private CashregisterConfigurationListVM mConfigs;
        private BackgroundWorker mConfigLoader;
        /// <summary>
        /// Load request that arrived while ConfigLoader was busy. Only one is kept, so each new
        /// request replaces the previous one. ConfigLoaderCompleted starts it and sets this back to
        /// null.
        /// </summary>
        private LoadConfigurationParameter mPendingLoadParameter;
        private RelayCommand mSaveConfigCommand;

        private RelayCommand mExportExcelCommand;

        /// <summary>
        /// Built on first read of LoadParameter, which is also where the selector change handlers
        /// are attached.
        /// </summary>
        private LoadConfigurationParameterVM mLoadParameter;

        /// <summary>
        /// Passes the local configuration service to the base class and sets Owner, which
        /// LoadRefresh, saving and export all need.
        /// </summary>
        public ConfigurationManagerVM(CashRegisterConfiguratorVM pOwner) : base(
            ServiceFactory.Instance.LocalConfigurationService)
        {
            Owner = pOwner;
        }

        /// <summary>
        /// The manager of the configurator toolbar: it holds the register whose configuration
        /// history the toolbar loads from.
        /// </summary>
        public ConfigurationManagerVM(CashRegisterVM pCurrentECR) : base(
            ServiceFactory.Instance.LocalConfigurationService)
        {
            CurrentECR = pCurrentECR;
        }

        public CashRegisterVM CurrentECR { get; set; }


        #region SaveConfigCommand

        public RelayCommand SaveConfigCommand
        {
            get
            {
                if (mSaveConfigCommand == null)
                {
                    mSaveConfigCommand = new RelayCommand(SaveConfigCommandExecute, SaveConfigCommandCanExecute);
                }
                return mSaveConfigCommand;
            }
        }

        /// <summary>
        /// Stores the selected configuration again under the register returned by
        /// Owner.Owner.GetSelectedCashregister. This is not Owner.SelectedCashregister. If anything
        /// on that path is missing, the method returns without a message.
        /// </summary>
        private void SaveConfigCommandExecute(object pObj)
        {
            if (Owner == null || Owner.Owner == null || Configs == null || Configs.SelectedItem == null)
            {
                return;
            }
            
            CashRegisterVM crm = Owner.Owner.GetSelectedCashregister();
            if (crm == null)
            {
                return;
            }

            CashregisterConfiguration configuration = Configs.SelectedItem.ToDataTransferObject();
            if (configuration == null)
            {
                return;
            }

            // Before storing, the transfer direction is set to both ways and the medium is reset
            // to NOT_SET.
            configuration.IncomingOutgoing = FileTransferDirection.BothWays;
            configuration.ECRCommunicationMedium = ECRCommunicationMedium.NOT_SET;

            // Replaces the register the configuration came from, so a configuration loaded from
            // register A and saved while B is selected is stored as B's.
            configuration.BelongsToCashregister = crm.ToDataTransferObject();

            // Runs synchronously on the UI thread, unlike loading, which uses ConfigLoader.
            ServiceFactory.Instance.LocalConfigurationService.StoreConfiguration(configuration);

            // Passing true makes the register selector jump back to the owner's register once the
            // reload completes.
            LoadRefresh(true);
        }

        /// <summary>
        /// Checks only the list selection; the Owner checks happen when the command runs.
        /// </summary>
        private bool SaveConfigCommandCanExecute(object pObj)
        {
            return Configs != null && Configs.SelectedItem != null;
        }

        #endregion

        #region ExportExcelCommand

        public RelayCommand ExportExcelCommand
        {
            get
            {
                if (mExportExcelCommand == null)
                {
                    mExportExcelCommand = new RelayCommand(ExportExcelCommandExecute, ExportExcelCommandCanExecute);
                }
                return mExportExcelCommand;
            }
        }

        /// <summary>
        /// Runs the export synchronously and depends on ExportExcelCommandCanExecute having
        /// confirmed the selection, Owner and register model.
        /// </summary>
        private void ExportExcelCommandExecute(object pObj)
        {
            
            var param = new ConfigurationExportParameter(){ Format = ConfigurationExportFormat.Detailed, Register = Owner.SelectedCashregister.Model};
            param.ConfigurationToExport = Configs.SelectedItem.ToDataTransferObject();

            ECRConfigurationExportResultDTO result = ServiceFactory.Instance.ECRConfigurationExportService.Export(param);
            if(result != null && result.OutputFile != null)
            {
                // With shell execution the exported file opens in whatever application the system
                // associates with its type.
                Process.Start(new ProcessStartInfo(result.OutputFile.FullName) { UseShellExecute = true });
            }
        }

        private bool ExportExcelCommandCanExecute(object pObj)
        {
            return Configs != null && Configs.Items != null && Configs.SelectedItem != null && Owner != null && Owner.SelectedCashregister != null &&
                   Owner.SelectedCashregister.Model != null;
        }

        #endregion

        #region LoadParameter

        /// <summary>
        /// The getter builds the parameters once. The defaults are all registers and at most 20
        /// results, plus the owner's register when one is selected. It attaches the three change
        /// handlers at that point, so each handler is attached only once. Assigning through the
        /// setter does not attach them.
        /// </summary>
        public LoadConfigurationParameterVM LoadParameter
        {
            get
            {
                if (mLoadParameter == null)
                {
                    LoadConfigurationParameter paras = new LoadConfigurationParameter()
                                                           {
                                                               ConfigurationSource =
                                                                   ConfigurationSource.AllCashregisters,
                                                               MaxResults = 20
                                                           };

                    if (Owner != null && Owner.SelectedCashregister != null)
                    {
                        paras.CashRegister = Owner.SelectedCashregister.Model;
                    }
                    mLoadParameter = new LoadConfigurationParameterVM(paras, this);

                    // Each selector is checked for null before subscribing, because the parameter
                    // view model may not create all three.
                    if (mLoadParameter.SourceSelection != null)
                    {
                        mLoadParameter.SourceSelection.SelectedItemChanged += SelectedSourceChangedhandler;
                    }

                    if (mLoadParameter.MaxResultsSelection != null)
                    {
                        mLoadParameter.MaxResultsSelection.SelectedNumberChanged += SelectedMaxResultsChangedHandler;
                    }


                    if (mLoadParameter.CashregisterSelection != null)
                    {
                        mLoadParameter.CashregisterSelection.SelectedItemChanged += SelectedCashregisterChangedHandler;
                    }
                }
                return mLoadParameter;
            }
            set
            {
                mLoadParameter = value;
                ThrowPropertyChangedEvent("LoadParameter");
            }
        }

        

        #endregion

        #region Control Bindings update

        /// <summary>
        /// All three selector handlers call LoadRefresh(false), so reloading after a user change
        /// never forces the register selector back.
        /// </summary>
        private void SelectedMaxResultsChangedHandler(object pSender,
                                                      NumberSelectionVM.SelectedNumberChangedEventArgs pArgs)
        {
            LoadRefresh(false);
        }

        private void SelectedCashregisterChangedHandler(object pSender,
                                                        ListVM<CashRegisterVM>.SelectedItemChangedEventArgs pArgs)
        {
            LoadRefresh(false);
        }

        private void SelectedSourceChangedhandler(object pSender,
                                                  ListVM<ConfigurationSource>.SelectedItemChangedEventArgs
                                                      pSelectedItemChangedEventArgs)
        {
            LoadRefresh(false);
        }

        #endregion

        #region Configs

        public CashregisterConfigurationListVM Configs
        {
            get
            {
                // The register view model passed here is null when Owner has no selected register.
                if (mConfigs == null)
                {
                    mConfigs = new CashregisterConfigurationListVM(new CashregisterConfigurationList(),
                                                                   GetSelectedCashregisterVM());
                }
                return mConfigs;
            }
            set
            {
                mConfigs = value;
                ThrowPropertyChangedEvent("Configs");
            }
        }




        #endregion

        #region Load Action life cycle

        public delegate void ConfigurationLoadedEvent(object pSender, ConfigurationLoadedEventArgs pArgs);

        public event ConfigurationLoadedEvent ConfigurationLoaded;

        /// <summary>
        /// Raised from ConfigLoaderCompleted with null arguments, so handlers must not read pArgs.
        /// </summary>
        protected virtual void OnConfigurationLoaded(object pSender, ConfigurationLoadedEventArgs pArgs)
        {
            if (ConfigurationLoaded != null)
            {
                ConfigurationLoaded(pSender, pArgs);
            }
        }

        public class ConfigurationLoadedEventArgs
        {
            public ConfigurationLoadedEventArgs()
            {

            }
        }

        /// <summary>
        /// Returns without doing anything when Owner has no register model or the parameters cannot
        /// be converted. Otherwise it disables the UI, shows progress, empties the list and starts
        /// or queues the load. The UI stays disabled until ConfigLoaderCompleted runs.
        /// </summary>
        public void LoadRefresh(bool pSelectCurrentCashregister)
        {

            if (Owner == null || Owner.SelectedCashregister == null || Owner.SelectedCashregister.Model == null)
            {
                return;
            }

            if (LoadParameter == null)
            {
                return;
            }

            LoadConfigurationParameter paras = LoadParameter.ToDataTransferObject();
            if (paras == null)
            {
                return;
            }

            

            // Only for the current-register source is the query narrowed to the owner's register.
            // For other sources, paras keeps whatever register the parameter conversion put in.
            if (paras.ConfigurationSource == ConfigurationSource.CurrentCashregisterOnly)
            {
                paras.CashRegister = GetSelectedCashregister();
            }

            // Stays false until ConfigLoaderCompleted, which also enables the transfer panel
            // disabled a few lines below.
            IsEnabled = false;
            if (Status == null)
            {
                Status = new ProcessStatusVM();
            }

            Status.SetStatus(new ProcessInformation() { Message = "Lade Daten", InPercent = 33M});

            if (Configs != null && Configs.SelectedItem != null)
            {
                Configs.SelectedItem.IsEnabled = false;
            }
            if (Owner != null && Owner.ConfigurationTransfer != null)
            {
                Owner.ConfigurationTransfer.IsEnabled = false;
            }

            // The list is emptied right away, so a failed load leaves it empty rather than showing
            // old entries.
            if (Configs != null)
            {
                Configs.Clear();
            }

            // When a load is already running this request does not start a second one. It is kept
            // and started when the running load completes.
            if (ConfigLoader != null && ConfigLoader.IsBusy == false)
            {
                ConfigLoader.RunWorkerAsync(paras);
            }
            else if (ConfigLoader != null)
            {
                mPendingLoadParameter = paras;
            }
            // This flag is shared across calls. If Save calls LoadRefresh(true) and a selector
            // change calls LoadRefresh(false) before the load ends, no reselect happens.
            // RunWorkerCompleted is raised on the UI thread, so it cannot run before this
            // assignment.
            SelectCurrentCashregisterAfterLoading = pSelectCurrentCashregister;
        }

        private bool SelectCurrentCashregisterAfterLoading { get; set; }


        #region Tool

        /// <summary>
        /// Dereferences the register view model without a null check. LoadRefresh calls it only
        /// after confirming Owner.SelectedCashregister and its Model.
        /// </summary>
        private MDMS_Common.DTO.Cashregister.CashRegister GetSelectedCashregister()
        {
            return GetSelectedCashregisterVM().Model;
        }

        private CashRegisterVM GetSelectedCashregisterVM()
        {
            if (Owner != null && Owner.SelectedCashregister != null)
            {
                return Owner.SelectedCashregister;
            }
            return null;
        }

        #endregion

        #endregion

        #region ConfigLoader

        /// <summary>
        /// Created once, with the work and completion handlers attached a single time.
        /// </summary>
        public BackgroundWorker ConfigLoader
        {
            get
            {
                if (mConfigLoader == null)
                {
                    mConfigLoader = new BackgroundWorker();
                    mConfigLoader.DoWork += ConfigLoaderDoWork;
                    mConfigLoader.RunWorkerCompleted += ConfigLoaderCompleted;
                    mConfigLoader.WorkerReportsProgress = true;
                }
                return mConfigLoader;
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread. An exception thrown by Load reaches ConfigLoaderCompleted
        /// as pE.Error. A null argument leaves Result null, which completion treats as an empty
        /// result.
        /// </summary>
        private static void ConfigLoaderDoWork(object pSender, DoWorkEventArgs pE)
        {
            if (pE == null || pE.Argument == null)
            {
                return;
            }
            var paras = pE.Argument as LoadConfigurationParameter;

            pE.Result = ServiceFactory.Instance.LocalConfigurationService.Load(paras);
        }

        /// <summary>
        /// Runs on the UI thread. If a request is pending, it starts that request and returns at
        /// once. The finished result is then dropped and the UI stays disabled. Example: load A
        /// runs, B then C arrive, C replaces B; when A completes, C starts and A's list is never
        /// shown.
        /// </summary>
        private void ConfigLoaderCompleted(object pSender, RunWorkerCompletedEventArgs pE)
        {
            if (pE == null)
            {
                return;
            }
            if (mPendingLoadParameter != null)
            {
                LoadConfigurationParameter next = mPendingLoadParameter;
                mPendingLoadParameter = null;
                // IsBusy is already false while this completion handler runs, so the same worker
                // can be restarted here.
                ConfigLoader.RunWorkerAsync(next);
                return;
            }
            // On an error, or a result of another type, lst is null. The list stays empty and no
            // message is shown.
            var lst = pE.Error == null ? pE.Result as CashregisterConfigurationList : null;
            if (Configs == null)
            {
                Configs = new CashregisterConfigurationListVM(null, GetSelectedCashregisterVM());
            }
            if (lst != null)
            {
                Configs.SetValues(lst);
            }
            IsEnabled = true;
            if (Owner != null && Owner.ConfigurationTransfer != null)
            {
                Owner.ConfigurationTransfer.IsEnabled = true;
            }


            // The flag is cleared after use, so the reselect happens at most once per
            // LoadRefresh(true).
            if (SelectCurrentCashregisterAfterLoading)
            {
                SelectCurrentCashregister();
                SelectCurrentCashregisterAfterLoading = false;
            }

            // Raised after every completed load that has no pending request behind it, including
            // failed ones.
            OnConfigurationLoaded(this, null);

        }


        /// <summary>
        /// Puts the owner's register into the selector unless it is already selected. If the
        /// selector raises SelectedItemChanged on this assignment, its handler starts another
        /// LoadRefresh(false).
        /// </summary>
        private void SelectCurrentCashregister()
        {
            if (Owner == null)
            {
                return;
            }

            CashRegisterVM cr = Owner.SelectedCashregister;

            if (LoadParameter == null || LoadParameter.CashregisterSelection == null ||
                LoadParameter.CashregisterSelection.SelectedItem == cr)
            {
                return;
            }

            LoadParameter.CashregisterSelection.SelectedItem = cr;
        }
        



        #endregion
    }
}
