using MDMS_Common.Enum.ECRConfigurationSwitches;

namespace MDMS_Common.DTO.Configuration.System
{
    /// <summary>
    /// Format of printed date and time.
    /// </summary>
    public class DateTimeFormatSettingDTO
    {
        public TimeFormat TimeFormat { get; set; }
        public MonthFormat MonthFormat { get; set; }
        public DateFormat DateFormat { get; set; }
    }
}
