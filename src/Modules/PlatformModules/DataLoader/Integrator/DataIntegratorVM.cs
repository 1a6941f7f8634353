/*
 * Merges the results of the journal and security loaders into one list and passes it to the
 * integration service on a background worker. The store command is enabled only when data is
 * loaded, nothing is running and no integration result exists yet. When the worker completes, the
 * new result replaces IntegrationResult, whose setter calls the owner's SetVisibilities. The
 * owning module is then collapsed and the main menu's cash register browser refreshed.
 */
using GUI_Common_Journal.Common;
using MDMS_Common.DTO.Dataloader.CashregisterData.Result;
using MDMS_Common.DTO.Dataloader.General;
using MDMS_Common.DTO.Dataloader.Integration;
using MDMS_Common.DTO.Dataloader.SecurityData.Result;
using MDMS_Core.Service;
using MDMS_GUI.ViewModel.Modules.PlatformModules.DataLoader.General;
using MDMS_GUI.ViewModel.Modules.PlatformModules.DataLoader.Integrator.IntegrationResult;
using System.ComponentModel;
using System.Windows;

namespace MDMS_GUI.ViewModel.Modules.PlatformModules.DataLoader.Integrator
{
    public class DataIntegratorVM : ADataloaderComponentVM
    {
        #region Instances
       
        private RelayCommand mStoreAllSelectedDataCommand;
        private IntegrationResultListVM mResult;
        private Visibility mStoreSelectedDataVisiblity;
        private Visibility mStoreCommandVisibility;
        #endregion

        #region Override Needed Functions
        /// <summary>
        /// Runs on the worker thread. The argument is the list built by RunBackground, and the
        /// service's return value becomes pE.Result for the completion handler.
        /// </summary>
        protected override void BackgroundWorkerDoWork(object pSender, DoWorkEventArgs pE)
        {
            if (pE == null || pE.Argument == null) { return; }
            DataLoaderResultList lParameter = pE.Argument as DataLoaderResultList;
            pE.Result = ServiceFactory.Instance.DataIntegrationService.Integrate(lParameter);
        }
        protected override void BackgroundWorkerCompleted(object pSender, RunWorkerCompletedEventArgs pE)
        {
            if (pE == null) { return; }
            // A worker error leaves the result null, and the result view model is then built from
            // null.
            IntegrationResultList lResult = pE.Error == null ? pE.Result as IntegrationResultList : null;
            this.IntegrationResult = new IntegrationResultListVM(lResult);
            if (this.Owner != null)
            {
                // Hides the whole data loader module once integration has finished.
                this.Owner.VMVisibility = System.Windows.Visibility.Collapsed;
            }
            if (this.Owner!= null && this.Owner.Owner !=null && this.Owner.Owner.MainMenu !=null && this.Owner.Owner.MainMenu.CashRegisterBrowser != null)
            {
                this.Owner.Owner.MainMenu.CashRegisterBrowser.Refresh();
            }
            this.IntegrationResult = new IntegrationResultListVM(lResult);
        }
        #endregion

        #region Properties
        #region Result
        /// <summary>
        /// Lazy getter: when no result is set, it creates an empty, hidden list, so callers never
        /// get null. The setter calls the owner's SetVisibilities before raising the change event,
        /// so each assignment re-evaluates the module's screen state.
        /// </summary>
        public IntegrationResultListVM IntegrationResult
        {
            get
            {
                if (this.mResult == null)
                {
                    this.mResult = new IntegrationResultListVM(null);
                    this.mResult.SetInvisible();
                }
                return this.mResult;
            }
            set
            {
                this.mResult = value;
                if (this.Owner != null)
                {
                    this.Owner.SetVisibilities();
                }
                ThrowPropertyChangedEvent("IntegrationResult");
            }
        }

        /// <summary>
        /// True only for a result with at least one item; an empty result counts as none.
        /// </summary>
        public bool IntegrationResultExists()
        {
            return this.IntegrationResult != null && this.IntegrationResult.Items!=null && this.IntegrationResult.Items.Count > 0;
        }
        #endregion

        #region Visibility
        /// <summary>
        /// DataLoaderVM.SetVisibilities sets this, showing the command only while loaded data
        /// awaits integration.
        /// </summary>
        public Visibility StoreCommandVisibility { get { return this.mStoreCommandVisibility; } set { this.mStoreCommandVisibility = value; ThrowPropertyChangedEvent("StoreCommandVisibility"); } }
        
        #endregion
        #endregion

        #region Commands
		#region StoreAllSelectedDataCommand
        public RelayCommand StoreAllSelectedDataCommand
        {
            get
            {
                if (this.mStoreAllSelectedDataCommand == null)
                {
                    this.mStoreAllSelectedDataCommand = new RelayCommand(StoreAllSelectedDataCommandExecute, StoreAllSelectedDataCommandCanExecute);
                }
                return this.mStoreAllSelectedDataCommand;
            }
        }
        private void StoreAllSelectedDataCommandExecute(object pObj)
        {
            this.RunBackground();
        }
        /// <summary>
        /// Requires an owner, an idle integration worker, loaded data, no loader running and no
        /// earlier integration result. This allows one integration per load until Init replaces the
        /// integrator.
        /// </summary>
        private bool StoreAllSelectedDataCommandCanExecute(object pObj)
        {
            if (this.Owner == null)
            {
                return false;
            }
            return !this.BackgroundLoader.IsBusy && this.Owner.AnyDataLoaded() && !this.Owner.LoadingInProgress() && !this.IntegrationResultExists();
        }
        #endregion
        #endregion

        #region Construction
        /// <summary>
        /// The integration service goes to the base constructor together with the owning module,
        /// which gives access to the two loaders whose results are merged.
        /// </summary>
        public DataIntegratorVM(DataLoaderVM pOwner)
            : base(ServiceFactory.Instance.DataIntegrationService, pOwner)
        {
        }
        /// <summary>
        /// Journal results are added before security results, and a null list from either loader is
        /// skipped. If the worker is already busy, the call starts nothing and the list built here
        /// is dropped.
        /// </summary>
        public override void RunBackground()
        {
            CashregisterDataResultList lCashregisterLoaderResult = this.GetCashregisterLoaderResult();
            SecurityDataResultList lSecurityDataLoaderResult = this.GetSecurityDataLoaderResult();
            DataLoaderResultList lParameter = new DataLoaderResultList();
            if (lCashregisterLoaderResult != null)
            {
                foreach (CashregisterDataloaderResult lItem in lCashregisterLoaderResult)
                {
                    lParameter.Add(lItem);
                }
            }
            if (lSecurityDataLoaderResult!= null)
            {
                foreach (MDMS_Common.DTO.Dataloader.SecurityData.Result.General.ASecurityDataResult lItem in lSecurityDataLoaderResult)
                {
                    lParameter.Add(lItem);
                }
            }
            if (this.BackgroundLoader != null && !this.BackgroundLoader.IsBusy)
            {
                this.BackgroundLoader.RunWorkerAsync(lParameter);
            }
        }
        #endregion
        #region Get Results from other loaders
        /// <summary>
        /// Returns the DTO list behind the journal loader's result view model, or null when the
        /// owner or its result list is missing.
        /// </summary>
        private CashregisterDataResultList GetCashregisterLoaderResult()
        {
            if (this.Owner == null || this.Owner.CashregisterDataLoader==null || this.Owner.CashregisterDataLoader.ResultList == null)
            {
                return null;
            }
            return this.Owner.CashregisterDataLoader.ResultList.Model;
        }
        /// <summary>
        /// Same as GetCashregisterLoaderResult, for the security loader.
        /// </summary>
        private SecurityDataResultList GetSecurityDataLoaderResult()
        {
            if (this.Owner == null || this.Owner.SecurityDataLoader == null || this.Owner.SecurityDataLoader.ResultList == null)
            {
                return null;
            }
            return this.Owner.SecurityDataLoader.ResultList.Model;
        }
        #endregion
    }
}
