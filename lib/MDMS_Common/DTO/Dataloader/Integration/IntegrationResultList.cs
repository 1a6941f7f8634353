using System.Collections.Generic;

namespace MDMS_Common.DTO.Dataloader.Integration
{
    /// <summary>
    /// The outcomes of an integration, one per loader result.
    /// </summary>
    public class IntegrationResultList : List<IntegrationResult>
    {
    }
}
