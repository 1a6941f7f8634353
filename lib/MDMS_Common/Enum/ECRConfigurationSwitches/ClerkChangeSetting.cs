namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// How a clerk change may interrupt a transaction.
    /// </summary>
    public enum ClerkChangeSetting
    {
        NoChange,
        SvInterupt,
        RetailInterupt,
        TrackingInterupt
    }
}
