namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// How long a page or price shift lasts.
    /// </summary>
    public enum ShiftType
    {
        Stay,
        ItemEntry,
        Transaction
    }
}
