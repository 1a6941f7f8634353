/*
 * Wraps a private list of storages, giving count, index, add, enumeration and filtering by storage
 * type into a new list.
 */
using System.Collections;
using System.Collections.Generic;

namespace Common_Journal.Storage.General
{
    /// <summary>
    /// A list of storages.
    /// </summary>
    public class StorageList : IEnumerable<AStorage>
    {
        #region Instances
        private readonly List<AStorage> mItems;
        #endregion

        #region C'tors
        public StorageList()
        {
            mItems = new List<AStorage>();
        }

        public StorageList(IEnumerable<AStorage> pItems)
        {
            // Copies the given items, so later changes to the source collection do not reach this
            // list; null gives an empty list.
            mItems = pItems == null ? new List<AStorage>() : new List<AStorage>(pItems);
        }
        #endregion

        #region Methods
        public int Count { get { return mItems.Count; } }

        public AStorage this[int pIndex] { get { return mItems[pIndex]; } }

        public void Add(AStorage pStorage)
        {
            mItems.Add(pStorage);
        }

        /// <summary>
        /// The storages of one type, in list order.
        /// </summary>
        public StorageList GetByType(StorageType pStorageType)
        {
            // Skips null entries, which Add accepts. The result is a new StorageList that shares
            // the storage objects but not the list.
            return new StorageList(mItems.FindAll(iStorage => iStorage != null && iStorage.StorageType == pStorageType));
        }

        public IEnumerator<AStorage> GetEnumerator()
        {
            // As with any List enumerator, calling Add during enumeration makes the enumeration
            // throw.
            return mItems.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
        #endregion
    }
}
