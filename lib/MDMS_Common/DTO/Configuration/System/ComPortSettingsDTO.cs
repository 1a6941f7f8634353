using MDMS_Common.Enum.ECRConfigurationSwitches;

namespace MDMS_Common.DTO.Configuration.System
{
    /// <summary>
    /// Devices connected to the register's two COM ports.
    /// </summary>
    public class ComPortSettingsDTO
    {
        public ComportDevice ComPort1 { get; set; }
        public ComportDevice ComPort2 { get; set; }
    }
}
