using System.Collections.Generic;

namespace MDMS_Common.DTO.Dataloader.General
{
    /// <summary>
    /// Results of the data loaders, handed to the integration together.
    /// </summary>
    public class DataLoaderResultList : List<ADataloaderResult>
    {
    }
}
