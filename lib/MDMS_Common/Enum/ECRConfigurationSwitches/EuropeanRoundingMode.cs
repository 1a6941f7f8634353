namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// European (5-cent) rounding mode.
    /// </summary>
    public enum EuropeanRoundingMode
    {
        NoEuropeanRounding,
        SwitzerlandRounding,
        DanishRounding
    }
}
