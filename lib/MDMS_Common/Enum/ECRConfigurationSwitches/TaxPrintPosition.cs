namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// Position of the tax print on a receipt or invoice.
    /// </summary>
    public enum TaxPrintPosition
    {
        BeforeTotal,
        AfterPayment
    }
}
