namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// Time until the register enters power save mode.
    /// </summary>
    public enum PowerSaveMode
    {
        Off,
        FiveteenMinutes,
        ThirtyMinutes,
        SixtyMinutes
    }
}
