namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// When orders are sent out: at once or at the end of the transaction.
    /// </summary>
    public enum RealTimeTransactionEnd
    {
        RealTime,
        TransactionOut
    }
}
