namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// What the data part of an in-store barcode holds.
    /// </summary>
    public enum InformationType
    {
        Amount,
        Weight,
        ItemCount,
        Coupon
    }
}
