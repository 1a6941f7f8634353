namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// Whether a percent key charges or discounts.
    /// </summary>
    public enum ChargeDiscount
    {
        Charge,
        Discount
    }
}
