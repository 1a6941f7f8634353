namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// Level of detail of the internal electronic journal.
    /// </summary>
    public enum ElectronicJournalInputMode
    {
        OnlySalesReceipt,
        FullRegistration
    }
}
