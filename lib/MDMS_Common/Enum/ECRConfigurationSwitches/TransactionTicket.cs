namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// What the consecutive receipt number counts.
    /// </summary>
    public enum TransactionTicket
    {
        Transaction,
        Ticket
    }
}
