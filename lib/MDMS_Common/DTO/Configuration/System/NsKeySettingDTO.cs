using MDMS_Common.Enum.ECRConfigurationSwitches;

namespace MDMS_Common.DTO.Configuration.System
{
    /// <summary>
    /// Settings of the no-sale key; with NsKey inactive the other options do not apply.
    /// </summary>
    public class NsKeySettingDTO
    {
        public ActiveInactive NsKey { get; set; }
        public OpenNotOpen Drawer { get; set; }
        public PrintNotPrint Receipt { get; set; }
        public StoreNotStore EjStore { get; set; }
        public YesNo ConsNumberUpdate { get; set; }
        public YesNo NonAdressNumberAllow { get; set; }
    }
}
