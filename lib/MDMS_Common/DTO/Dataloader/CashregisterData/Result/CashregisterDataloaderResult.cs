using System.Collections.Generic;
using MDMS_Common.DTO.Dataloader.General;

namespace MDMS_Common.DTO.Dataloader.CashregisterData.Result
{
    /// <summary>
    /// The journal data of one register found on the storages.
    /// </summary>
    public class CashregisterDataloaderResult : ADataloaderResult
    {
        public CashregisterDataloaderResult()
        {
            JournalFiles = new List<string>();
        }

        /// <summary>The register, as its journal names it.</summary>
        public string SerialNumber { get; set; }

        public Common_Journal.General.Enumerals.Manufacturer Manufacturer { get; set; }

        public Common_Journal.General.Enumerals.ECRModel Model { get; set; }

        /// <summary>Paths of the register's journal files found.</summary>
        public List<string> JournalFiles { get; set; }
    }
}
