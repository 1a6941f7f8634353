namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// Tax calculation: none, gross (VAT included) or net (add-on tax).
    /// </summary>
    public enum TaxCalculationMode
    {
        None,
        VATCalculation,
        AddOnTax
    }
}
