using Common_Journal.Storage;
using Common_Journal.Storage.General;
using Common_Journal.Storage.GenericStorages.LocalStorage;
using GUI_Common_Journal.Storage.GenericStorages.LocalStorage;

namespace GUI_Common_Journal.Storage
{
    /// <summary>
    /// Builds the view models of storages.
    /// </summary>
    public class StorageVMFactory
    {
        #region Singleton
        private static StorageVMFactory mInstance;

        public static StorageVMFactory Instance
        {
            get { return mInstance ?? (mInstance = new StorageVMFactory()); }
        }

        private StorageVMFactory()
        {
        }
        #endregion

        #region Methods
        /// <summary>
        /// The storages of the type found on this computer.
        /// </summary>
        public StorageListVM GetAll(StorageType pStorageType)
        {
            return new StorageListVM(StorageFactory.GetAll(pStorageType));
        }

        /// <summary>
        /// The view model of one storage; null for null.
        /// </summary>
        public AStorageVM Create(AStorage pStorage)
        {
            GenericLocalStorage lLocalStorage = pStorage as GenericLocalStorage;
            if (lLocalStorage != null)
            {
                return new GenericLocalStorageVM(lLocalStorage);
            }
            return null;
        }
        #endregion
    }
}
