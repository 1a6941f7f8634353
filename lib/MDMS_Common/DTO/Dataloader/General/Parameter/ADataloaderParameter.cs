using Common_Journal.Storage.General;

namespace MDMS_Common.DTO.Dataloader.General.Parameter
{
    /// <summary>
    /// The storages a data loader reads.
    /// </summary>
    public abstract class ADataloaderParameter
    {
        protected ADataloaderParameter()
        {
            StoragesToLoadFrom = new StorageList();
        }

        public StorageList StoragesToLoadFrom { get; set; }
    }
}
