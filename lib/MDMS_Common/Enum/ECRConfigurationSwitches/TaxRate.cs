namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// Tax rate slot of the register (tax 1 to 4, or none).
    /// </summary>
    public enum TaxRate
    {
        Standard,
        Reduced,
        SpecialOne,
        SpecialTwo,
        Zero
    }
}
