using MDMS_Common.Enum.ECRConfigurationSwitches;

namespace MDMS_Common.DTO.Configuration.System
{
    /// <summary>
    /// Cash drawer settings; with the alarm off the other two do not apply.
    /// </summary>
    public class DrawerSettingDTO
    {
        public OnOff AlarmOnOff { get; set; }
        public YesNo Compulsory { get; set; }
        public int Timer { get; set; }
    }
}
