namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// Journal mode: standard (until full) or dynamic (rolling).
    /// </summary>
    public enum JournalActivity
    {
        Standard,
        Dynamic
    }
}
