namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// Decimal places of amounts; the value is the number of decimals.
    /// </summary>
    public enum DecimalPointPosition
    {
        X = 0,
        Xx = 1,
        Xxx = 2,
        Xxxx = 3
    }
}
