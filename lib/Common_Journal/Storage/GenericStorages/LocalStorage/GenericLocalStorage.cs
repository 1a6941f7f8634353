using Common_Journal.Storage.General;

namespace Common_Journal.Storage.GenericStorages.LocalStorage
{
    /// <summary>
    /// A storage that is a folder (or drive root) of the local file system.
    /// </summary>
    public class GenericLocalStorage : AStorage
    {
        #region C'tors
        public GenericLocalStorage()
            : base(StorageType.Local)
        {
        }

        public GenericLocalStorage(string pPath, StorageType pStorageType)
            : base(pStorageType)
        {
            SetPath(pPath);
        }
        #endregion

        #region Methods
        /// <summary>
        /// Points the storage at a folder; the path is also its name.
        /// </summary>
        public void SetPath(string pPath)
        {
            Path = pPath;
            Name = pPath;
        }
        #endregion
    }
}
