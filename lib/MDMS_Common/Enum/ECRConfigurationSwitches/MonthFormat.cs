namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// Month printed as number or as text.
    /// </summary>
    public enum MonthFormat
    {
        Numeric,
        Alphanumeric
    }
}
