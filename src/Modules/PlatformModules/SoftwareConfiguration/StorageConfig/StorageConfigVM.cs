/*
 * Holds the storage list for the software configuration. On first read the list is fetched from
 * the storage view model factory for USB storages and then cached, and assigning a replacement
 * raises the change notification.
 */
using MDMS_GUI.ViewModel.Common;
using GUI_Common_Journal.Storage;

namespace MDMS_GUI.ViewModel.Modules.PlatformModules.SoftwareConfiguration.StorageConfig
{
    public class StorageConfigVM : ABaseVM
    {
        #region 
        private StorageListVM mStorageList;

        public StorageListVM StorageList
        {
            get
            {
                if (mStorageList == null)
                {
                    mStorageList = StorageVMFactory.Instance.GetAll(Common_Journal.Storage.General.StorageType.USB);
                }
                return mStorageList;
            }
            set
            {
                mStorageList = value;
                ThrowPropertyChangedEvent("StorageList");
            }
        }

        #endregion
        public StorageConfigVM()
        {
        }
    }
}
