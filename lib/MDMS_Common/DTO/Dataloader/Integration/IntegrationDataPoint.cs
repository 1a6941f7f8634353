using System.Collections.Generic;

namespace MDMS_Common.DTO.Dataloader.Integration
{
    /// <summary>
    /// The storage content an integration saved into the local store.
    /// </summary>
    public class IntegrationDataPoint
    {
        public IntegrationDataPoint()
        {
            Files = new List<string>();
        }

        /// <summary>The saved files.</summary>
        public List<string> Files { get; set; }
    }
}
