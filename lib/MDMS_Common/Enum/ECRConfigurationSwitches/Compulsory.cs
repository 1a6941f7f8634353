namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// Whether an entry (e.g. tare) is not compulsory or compulsory.
    /// </summary>
    public enum Compulsory
    {
        NotCompulsory,
        Compulsory
    }
}
