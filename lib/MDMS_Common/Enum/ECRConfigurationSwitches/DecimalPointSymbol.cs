namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// Decimal separator on the register display.
    /// </summary>
    public enum DecimalPointSymbol
    {
        Dot,
        Comma
    }
}
