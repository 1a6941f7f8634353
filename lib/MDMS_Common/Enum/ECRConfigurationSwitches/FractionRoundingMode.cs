namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// Rounding of fractions: down, none, up.
    /// </summary>
    public enum FractionRoundingMode
    {
        RoundDown,
        RoundOff,
        RoundUp
    }
}
