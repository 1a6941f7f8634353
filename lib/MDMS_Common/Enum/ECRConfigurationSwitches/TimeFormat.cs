namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// 12 or 24 hour clock.
    /// </summary>
    public enum TimeFormat
    {
        TwentyFourHours,
        TwelveHours
    }
}
