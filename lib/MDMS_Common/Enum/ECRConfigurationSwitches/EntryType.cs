namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// How a clerk signs on: by keyboard entry or by clerk key.
    /// </summary>
    public enum EntryType
    {
        ManualEntry,
        Button
    }
}
