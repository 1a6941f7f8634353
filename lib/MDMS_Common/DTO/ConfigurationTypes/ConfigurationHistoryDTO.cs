using System.Collections.Generic;

namespace MDMS_Common.DTO.ConfigurationTypes
{
    /// <summary>
    /// The stored configurations of a register; null Configs means none were read.
    /// </summary>
    public class ConfigurationHistoryDTO
    {
        public List<ECRConfigurationDTO> Configs { get; set; }
    }
}
