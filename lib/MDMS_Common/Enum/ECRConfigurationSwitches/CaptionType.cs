namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// Kind of a register caption text: long, short, or both.
    /// </summary>
    public enum CaptionType
    {
        Long,
        Short,
        ShortAndLong
    }
}
