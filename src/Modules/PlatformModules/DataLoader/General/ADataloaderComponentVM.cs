/*
 * Base for data loader components that load on a BackgroundWorker. The worker is created on first
 * access with the subclass's work and completion handlers attached. A subclass's RunBackground
 * starts it, and the subclass raises DataLoaded when results are ready. The owning DataLoaderVM
 * supplies the storage the user selected.
 */
using System.ComponentModel;
using GUI_Common_Journal.Common;
using GUI_Common_Journal.Status;

using Common_Journal.General.StatusReporting;
using Common_Journal.Storage;
using Common_Journal.Storage.General;
using Common_Journal.Storage.GenericStorages.LocalStorage;

using MDMS_Common.DTO.Dataloader.General;

namespace MDMS_GUI.ViewModel.Modules.PlatformModules.DataLoader.General
{
    public abstract class ADataloaderComponentVM
        : AStatusComsumingBaseVM
    {
        private BackgroundWorker mBackgroundLoader;

        protected DataLoaderVM Owner { get; set; }

        protected ADataloaderComponentVM(AStatusReportingComponent pComponent, DataLoaderVM pOwner)
            : base(pComponent)
        {
            Owner = pOwner;
        }


        protected internal BackgroundWorker BackgroundLoader
        {
            get
            {
                // The handlers are attached once, when the worker is created. BackgroundWorker
                // raises RunWorkerCompleted through the synchronization context captured at
                // RunWorkerAsync, so starting it from the UI thread lets the completion handler
                // set bound properties.
                if (mBackgroundLoader == null)
                {
                    mBackgroundLoader = new BackgroundWorker();

                    mBackgroundLoader.DoWork += BackgroundWorkerDoWork;
                    mBackgroundLoader.RunWorkerCompleted += BackgroundWorkerCompleted;
                }

                return mBackgroundLoader;
            }
        }


        public delegate void DataLoadedEvent(object pSender, DataLoadedEventArgs pArgs);
        public event DataLoadedEvent DataLoaded;


        protected abstract void BackgroundWorkerDoWork(object pSender, DoWorkEventArgs pE);
        protected abstract void BackgroundWorkerCompleted(object pSender, RunWorkerCompletedEventArgs pE);

        protected AStorage GetStorageToLoadFrom()
        {
            // Any missing link in the owner's selection chain returns null instead of throwing;
            // callers must accept a null storage.
            if (Owner == null ||
                Owner.AvailableStorages == null ||
                Owner.AvailableStorages.SelectedItem == null ||
                Owner.AvailableStorages.SelectedItem.Model == null)
            {
                return null;
            }

            return Owner.AvailableStorages.SelectedItem.Model;
        }


        public abstract void RunBackground();

        /// <summary>
        /// Event-Args
        /// </summary>
        public class DataLoadedEventArgs
        {
            public DataLoadedEventArgs()
            {
            }
        }

        /// <summary>
        /// The sender is passed through, so a subclass chooses which object appears as sender to
        /// listeners.
        /// </summary>
        protected virtual void OnDataLoaded(object pSender, DataLoadedEventArgs pArgs)
        {
            var handler = DataLoaded;
            if (handler != null)
            {
                handler.Invoke(pSender, pArgs);
            }
        }
    }
}
