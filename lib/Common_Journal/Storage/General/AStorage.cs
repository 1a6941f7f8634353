using System.IO;

namespace Common_Journal.Storage.General
{
    /// <summary>
    /// A place journal data is read from: a drive or a folder, reached through its path.
    /// </summary>
    public abstract class AStorage
    {
        #region C'tor
        protected AStorage(StorageType pStorageType)
        {
            StorageType = pStorageType;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Shown name; for drives and folders it is their path, so a device can be found by it.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Root folder of the storage.
        /// </summary>
        public string Path { get; protected set; }

        public StorageType StorageType { get; protected set; }
        #endregion

        #region Methods
        /// <summary>
        /// True while the storage's folder can be read.
        /// </summary>
        public bool IsAvailable()
        {
            return !string.IsNullOrEmpty(Path) && Directory.Exists(Path);
        }

        public override string ToString()
        {
            return Name;
        }
        #endregion
    }
}
