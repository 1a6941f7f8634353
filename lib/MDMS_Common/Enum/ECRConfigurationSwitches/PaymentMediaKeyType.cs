namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// Kind of a payment media key.
    /// </summary>
    public enum PaymentMediaKeyType
    {
        Cash,
        Card,
        Check,
        Change,
        Coupon,
        Credit
    }
}
