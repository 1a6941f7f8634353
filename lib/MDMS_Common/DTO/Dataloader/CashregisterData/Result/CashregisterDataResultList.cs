using System.Collections.Generic;

namespace MDMS_Common.DTO.Dataloader.CashregisterData.Result
{
    /// <summary>
    /// The register journal data found on the storages, one entry per register.
    /// </summary>
    public class CashregisterDataResultList : List<CashregisterDataloaderResult>
    {
    }
}
