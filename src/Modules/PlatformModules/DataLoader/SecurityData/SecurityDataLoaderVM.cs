/*
 * Loads security data from the selected storage once a TSE connection exists. RunBackground is
 * re-entered: it builds a quick-connect view model for a Swissbit TSE, starts a connection and
 * returns. The connection-finished event then calls RunBackground again, which either reports the
 * error, retries, or starts the background load. When no Swissbit TSE is selected, it raises
 * DataLoaded at once without loading. The completion handler wraps the service result in a new
 * list view model and raises DataLoaded for the owning module.
 */
using CR_TechnicalSecurityEngine.Commands.ComposedCommands.Connect;
using CR_TechnicalSecurityEngine.TSE;
using Common_Journal.General.StatusReporting;
using GUI_Common_Journal.Common;
using MDMS_Common.DTO.Dataloader.SecurityData.Para;
using MDMS_Core.Service;
using MDMS_GUI.ViewModel.Modules.PlatformModules.DataLoader.General;
using MDMS_GUI.ViewModel.Modules.PlatformModules.DataLoader.SecurityData.SecurityLoaderResult;
using System;
using System.ComponentModel;
using System.Windows;
using TSE_GUICommon.Commands.AdditionalCommands.Connect.QuickConnect;
using SwissBit.Helper;
using SwissBit;

namespace MDMS_GUI.ViewModel.Modules.PlatformModules.DataLoader.SecurityData
{
    public class SecurityDataLoaderVM : ADataloaderComponentVM
    {
        #region Instances
        private SecurityDataResultListVM mResultList;
        private QuickConnectTSEVM mQuickConnectTSE;
        private Visibility mQuickConnectVisibility;
        #endregion


        public SecurityDataLoaderVM(AStatusReportingComponent pComponent, DataLoaderVM pOwner)
        : base(pComponent, pOwner)
        {
            // The quick-connect area starts collapsed; InitQuickConnectInstance shows it when a
            // connection is built.
            this.QuickConnectVisibility = System.Windows.Visibility.Collapsed;
            if (this.QuickConnectTSE != null)
            {
                this.QuickConnectTSE.SetInvisible();
            }
        }


        public Visibility QuickConnectVisibility { get { return this.mQuickConnectVisibility; } set { this.mQuickConnectVisibility = value; ThrowPropertyChangedEvent("QuickConnectVisibility"); } }

        #region Properties

        #region  TSE
        /// <summary>
        /// Kept across loads. DataLoaderVM clears it when the storage selection changes, and
        /// RunBackground reads its ConnectionResult to decide the next step.
        /// </summary>
        public QuickConnectTSEVM QuickConnectTSE { get { return this.mQuickConnectTSE; } set { this.mQuickConnectTSE = value; ThrowPropertyChangedEvent("QuickConnectTSE"); } }

        /// <summary>
        /// Builds the connection view model only while none is cached. Only a storage whose name
        /// SwissbitTSEDetector recognises gets a SwissbitTSE and a hidden QuickConnectTSEVM. Any
        /// other storage collapses the quick-connect area and leaves QuickConnectTSE null, which
        /// RunBackground treats as nothing to load.
        /// </summary>
        private void InitQuickConnectInstance()
        {
            if (this.QuickConnectTSE != null)
            {
                return;
            }
            QuickConnectTSEVM lQuickConnectTSE = null;
            if (Owner != null && Owner.AvailableStorages != null && Owner.AvailableStorages.AnyItemsExist)
            {
                GUI_Common_Journal.Storage.AStorageVM lAvailableStorage = Owner.AvailableStorages.SelectedItem;
                if (lAvailableStorage != null && lAvailableStorage.Model != null)
                {
                    ATSE lTSE = null;
                    if(SwissbitTSEDetector.IsSwissbitTSE(lAvailableStorage.Model.Name))
                    {
                        lTSE = new SwissbitTSE(lAvailableStorage.Model.Name);
                    }
                    else
                    {
                        QuickConnectVisibility = System.Windows.Visibility.Collapsed;
                        return;
                    }

                    // Uses the standard connection parameters for management software.
                    ConnectCommandParameter lConnectCommandParameter = CR_TechnicalSecurityEngine.Commands.ComposedCommands.Connect.ConnectionStandardParameter.StandardParameterManagementSoftware;
                    lQuickConnectTSE = new QuickConnectTSEVM(lTSE, lConnectCommandParameter, false);
                    lQuickConnectTSE.SetInvisible();
                    // This subscription closes the loop: each finished connection attempt
                    // re-enters RunBackground.
                    lQuickConnectTSE.ConnectionAttemptFinished += TSEConnectionAttemptFinishedHandler;
                }
            }
            this.QuickConnectTSE = lQuickConnectTSE;
            QuickConnectVisibility = System.Windows.Visibility.Visible;
        }
        /// <summary>
        /// Called after every connection attempt, successful or not; RunBackground inspects
        /// ConnectionResult to decide what follows.
        /// </summary>
        private void TSEConnectionAttemptFinishedHandler(object pSender, QuickConnectTSEVM.ConnectionAttemptFinishedEventArgs pArgs)
        {
            this.RunBackground();
        }
        #endregion

        #region ResultList
        /// <summary>
        /// Lazy getter that never returns null; a new instance starts empty.
        /// </summary>
        public SecurityDataResultListVM ResultList
        {
            get
            {
                if (this.mResultList == null)
                {
                    this.mResultList = new SecurityDataResultListVM();
                }
                return this.mResultList;
            }
            set
            {
                this.mResultList = value;
                ThrowPropertyChangedEvent("ResultList");
            }
        }
        #endregion

        #endregion

        #region Override Needed Functions
        /// <summary>
        /// Runs on the worker thread. The parameter built by RunBackground names the storages to
        /// load from.
        /// </summary>
        protected override void BackgroundWorkerDoWork(object pSender, DoWorkEventArgs pE)
        {
            if (pE == null || pE.Argument == null) { return; }
            SecurityDataLoaderParameter lParameter = pE.Argument as SecurityDataLoaderParameter;
            pE.Result = ServiceFactory.Instance.SecurityDataLoaderService.LoadSecurityData(lParameter);
        }
        protected override void BackgroundWorkerCompleted(object pSender, RunWorkerCompletedEventArgs pE)
        {
            if (pE == null) { return; }
            // On a worker error, the message is shown and the list is replaced by an empty, hidden
            // one. DataLoaded is not raised, so the journal stage does not start for this run.
            if(pE.Error!=null)
            {
                MessageBox.Show(pE.Error.Message);
                this.ResultList = new SecurityDataResultListVM();
                this.ResultList.SetInvisible();
                return;
            }
            // A null result keeps the current list, which LoadData has already cleared. DataLoaded
            // is raised either way with null arguments, which the owner's handler does not read.
            if (pE.Result != null)
            {
                MDMS_Common.DTO.Dataloader.SecurityData.Result.SecurityDataResultList lModel = pE.Result as MDMS_Common.DTO.Dataloader.SecurityData.Result.SecurityDataResultList;
                this.ResultList = new SecurityDataResultListVM(lModel);
            }

            OnDataLoaded(this, null);
        }
        #endregion

        #region Commands
        /// <summary>
        /// Decides by connection state. With no TSE view model, it raises DataLoaded without
        /// loading. With no connection result yet, it shows the connect UI and connects. A failed
        /// result with an exception shows the message and stops; a failed result without one
        /// connects again. A positive result hides the connect UI and falls through to the
        /// background load. Example: the first call connects and returns, the finished event calls
        /// again, and with a positive state the load starts.
        /// </summary>
        public override void RunBackground()
        {
            this.InitQuickConnectInstance();
            if (this.QuickConnectTSE != null)
            {
                if(this.QuickConnectTSE.ConnectionResult != null)
                {
                    CR_TechnicalSecurityEngine.Commands.ComposedCommands.Connect.ConnectCommandResult lResultModel = this.QuickConnectTSE.ConnectionResult.Model;
                    if(lResultModel!=null && !lResultModel.HasPositiveConnectionState())
                    {
                        if (lResultModel.Exception != null)
                        {
                            MessageBox.Show("Beim verbinden mit der TSE gab es ein Problem: " + lResultModel.Exception.Message);
                            this.QuickConnectTSE.SetInvisible();
                            return;
                        }
                        else
                        {
                            this.QuickConnectTSE.SetVisible();
                            this.QuickConnectTSE.Connect();
                            return;
                        }
                    }
                    else
                    {
                        this.QuickConnectTSE.SetInvisible();
                    }
                }
                else
                {
                    this.QuickConnectTSE.SetVisible();
                    this.QuickConnectTSE.Connect();
                    return;
                }
            }
            else
            {
                this.OnDataLoaded(this, new ADataloaderComponentVM.DataLoadedEventArgs());
                return;
            }
            // Reached only with a positive connection state. The single storage from
            // GetStorageToLoadFrom is wrapped in a list for the service, and nothing starts if the
            // worker is busy.
            Common_Journal.Storage.General.AStorage lStorageToLoadFrom = GetStorageToLoadFrom();
            SecurityDataLoaderParameter lParameter = new SecurityDataLoaderParameter() { StoragesToLoadFrom = new Common_Journal.Storage.General.StorageList() } ;
            lParameter.StoragesToLoadFrom.Add(lStorageToLoadFrom);
            if (this.BackgroundLoader != null && !this.BackgroundLoader.IsBusy)
            {
                this.BackgroundLoader.RunWorkerAsync(lParameter);
            }
        }
        /// <summary>
        /// Empties the current list in place rather than replacing it.
        /// </summary>
        public void ClearResults()
        {
            if (this.ResultList != null)
            {
                this.ResultList.Clear();
            }
        }
        #endregion

    }
}
