namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// Currency symbol the register prints.
    /// </summary>
    public enum CurrencySymbol
    {
        Dollar,
        Star,
        Euro,
        Pound,
        Space
    }
}
