namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// Order of day, month and year in printed dates.
    /// </summary>
    public enum DateFormat
    {
        DDMMYY,
        MMDDYY
    }
}
