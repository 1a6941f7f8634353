namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// Payment media the European rounding applies to.
    /// </summary>
    public enum EuropeanRoundingEffect
    {
        AllMedia,
        CashOnly
    }
}
