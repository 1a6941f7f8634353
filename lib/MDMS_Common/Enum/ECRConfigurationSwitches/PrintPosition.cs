namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// Position of the tax details on a receipt.
    /// </summary>
    public enum PrintPosition
    {
        AfterTenderAmount,
        BeforeTotalAmount
    }
}
