/*
 * Loads cash register journal data in the background and exposes the result as a list view model.
 * RunBackground collects the storage selected in the owning data loader and, when the owner's
 * extraction folder exists, a local storage on that folder, then starts the worker with both. The
 * worker thread calls the loader service. The completion handler wraps the returned list, hides
 * the status display and raises DataLoaded. An error during loading is logged and shown in a
 * message box, and the result is not updated.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.IO;
using Common_Journal.Storage.General;
using Common_Journal.Storage.GenericStorages.LocalStorage;

using GUI_Common_Journal.Common;

using MDMS_Core.Service;
using MDMS_Common.DTO.Dataloader.CashregisterData.Parameter;
using MDMS_Common.DTO.Dataloader.General.Parameter;
using Common_Journal.Storage;

namespace MDMS_GUI.ViewModel.Modules.PlatformModules.DataLoader.CashregisterJournalData
{
    using CashregisterLoaderResult;
    using General;

    /// <inheritdoc />
    public class CashregisterJournalDataLoaderVM
        : ADataloaderComponentVM
    {
        private CashregisterDataResultListVM mResultList;
        private List<DirectoryInfo> mExtractionPaths;

        public CashregisterJournalDataLoaderVM(
            Common_Journal.General.StatusReporting.AStatusReportingComponent pComponent,
            DataLoaderVM pDataLoaderVM)
            : base(pComponent, pDataLoaderVM)
        {
        }

        public CashregisterDataResultListVM ResultList
        {
            get
            {
                // The list is created lazily, so bindings and ClearResult get an empty list before
                // the first load.
                if (mResultList == null)
                {
                    mResultList = new CashregisterDataResultListVM();
                }

                return mResultList;
            }
            set
            {
                mResultList = value;
                ThrowPropertyChangedEvent("ResultList");
            }
        }

        /// <inheritdoc />
        protected override void BackgroundWorkerDoWork(object pSender, DoWorkEventArgs pE)
        {
            if (pE == null || pE.Argument == null)
            {
                return;
            }

            // If the argument is of another type, "as" yields null, and that null is passed to the
            // service unchanged.
            var cashregisterDataLoaderParam = pE.Argument as CashregisterDataLoaderParameter;

            // This runs on the worker thread; the returned list reaches BackgroundWorkerCompleted
            // through pE.Result.
            pE.Result = ServiceFactory.Instance.CashregisterJournalDataLoaderService.LoadCashregisterData(cashregisterDataLoaderParam);
        }

        /// <inheritdoc />
        protected override void BackgroundWorkerCompleted(object pSender, RunWorkerCompletedEventArgs pE)
        {
            if (pE == null)
            {
                return;
            }

            // On error the previous ResultList stays in place and DataLoaded is not raised.
            if (pE.Error != null)
            {
                Log.Error(pE.Error);
                MessageBox.Show(pE.Error.Message);

                return;
            }

            if (pE.Result == null)
            {
                return;
            }

            // The list view model is replaced as a whole rather than refilled, so the ResultList
            // setter raises PropertyChanged. If the result is not of this type, the cast gives
            // null and the new view model holds an empty list.
            var resultList = pE.Result as MDMS_Common.DTO.Dataloader.CashregisterData.Result.CashregisterDataResultList;
            ResultList = new CashregisterDataResultListVM(resultList);

            if (Status != null)
            {
                Status.SetInvisible();
            }
            // Listeners receive this component as sender and null event args.
            OnDataLoaded(this, null);
        }

        public override void RunBackground()
        {
            // When nothing is selected this is null, and that null still becomes the first entry
            // of the storage list.
            var storageToLoadFrom = GetStorageToLoadFrom();

            var storages = new StorageList { storageToLoadFrom };

            var extractionPath = Owner.CashregisterDataExtractionPath;

            // Directory.Exists returns false for a null, empty or missing path, so in those cases
            // only the selected storage is passed on.
            if (Directory.Exists(extractionPath))
            {
                var localStorage = new GenericLocalStorage();
           
                localStorage.SetPath(extractionPath);
                storages.Add(localStorage);
            }

            var cashregisterDataParameter = new CashregisterDataLoaderParameter()
            {
                StoragesToLoadFrom = storages,
          
            };

            // If a load is still running, the request is dropped rather than queued, so a second
            // RunBackground call during a load starts nothing.
            if (BackgroundLoader != null && !BackgroundLoader.IsBusy)
            {
                Log.Info("Cashregisterdata loading started");
                BackgroundLoader.RunWorkerAsync(cashregisterDataParameter);
            }
        }

        public void ClearResult()
        {
            // The current list is emptied in place; reading ResultList creates an empty list first
            // if none exists yet.
            if (ResultList != null)
            {
                ResultList.Clear();
            }
        }
    }
}
