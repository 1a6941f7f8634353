using MDMS_Common.Enum.ECRConfigurationSwitches;

namespace MDMS_Common.DTO.Configuration.System
{
    /// <summary>
    /// One programmable caption text of the register; CaptionType decides its width.
    /// </summary>
    public class ECRCaptionDTO
    {
        public string Caption { get; set; }
        public CaptionType CaptionType { get; set; }
        public global::MDMS_Common.Enum.ECRConfigurationSwitches.Caption Type { get; set; }
    }
}
