using System;

namespace MDMS_Common.DTO.Dataloader.General
{
    /// <summary>
    /// What a data loader found on a storage for one register.
    /// </summary>
    public abstract class ADataloaderResult
    {
        /// <summary>True when the data belong to a register the store already holds.</summary>
        public bool DataAlreadyManaged { get; set; }

        /// <summary>When the data were last written on the storage.</summary>
        public DateTime LastAccessDate { get; set; }
    }
}
