using MDMS_Common.Enum.ECRConfigurationSwitches;

namespace MDMS_Common.DTO.Configuration.System
{
    /// <summary>
    /// Bottle return (deposit) setting of the register.
    /// </summary>
    public class BottleReturnSettingDTO
    {
        public YesNo BottleReturnActive { get; set; }
        public int DepositAmount { get; set; }
    }
}
