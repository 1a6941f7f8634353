namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// Sign of an article or department: positive (sale) or negative (e.g. deposit return).
    /// </summary>
    public enum PositiveNegative
    {
        Positive,
        Negative
    }
}
