using Common_Journal.Storage.GenericStorages.LocalStorage;

namespace GUI_Common_Journal.Storage.GenericStorages.LocalStorage
{
    /// <summary>
    /// A drive or folder of the local file system.
    /// </summary>
    public class GenericLocalStorageVM : AStorageVM
    {
        public GenericLocalStorageVM(GenericLocalStorage pModel)
            : base(pModel)
        {
        }
    }
}
