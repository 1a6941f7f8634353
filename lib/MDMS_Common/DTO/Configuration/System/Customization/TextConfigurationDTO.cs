using System.Collections.Generic;

namespace MDMS_Common.DTO.Configuration.System.Customization
{
    /// <summary>
    /// The register's long and short caption texts.
    /// </summary>
    public class TextConfigurationDTO
    {
        public TextConfigurationDTO()
        {
            Captions = new List<ECRCaptionDTO>();
        }

        public List<ECRCaptionDTO> Captions { get; set; }
    }
}
