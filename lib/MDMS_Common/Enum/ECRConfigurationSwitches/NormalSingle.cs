namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// Normal item, or single item that closes the receipt.
    /// </summary>
    public enum NormalSingle
    {
        Normal,
        Single
    }
}
