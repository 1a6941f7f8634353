namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// Whether a percent key applies to an item or to the subtotal.
    /// </summary>
    public enum ChargeDiscountScope
    {
        Unknown,
        Item,
        Sum
    }
}
