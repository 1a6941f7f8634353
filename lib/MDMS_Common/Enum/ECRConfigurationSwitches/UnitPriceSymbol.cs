namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// Symbol printed before a unit price.
    /// </summary>
    public enum UnitPriceSymbol
    {
        Att,
        Space
    }
}
