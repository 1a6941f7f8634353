using System.Collections.Generic;
using MDMS_Common.DTO.Configuration;

namespace MDMS_Common.DTO.ConfigurationTypes
{
    /// <summary>
    /// The article part of an older register configuration.
    /// </summary>
    public class ECRPLUConfigurationDTO
    {
        public List<PluDTO> Plus { get; set; }
    }
}
