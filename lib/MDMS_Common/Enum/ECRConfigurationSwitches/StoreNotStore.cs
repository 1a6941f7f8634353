namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// Whether an entry is stored in the electronic journal.
    /// </summary>
    public enum StoreNotStore
    {
        Store,
        NotStore
    }
}
