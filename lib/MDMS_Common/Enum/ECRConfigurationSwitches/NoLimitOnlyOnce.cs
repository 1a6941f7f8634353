namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// Whether an entry may be repeated without limit or only once.
    /// </summary>
    public enum NoLimitOnlyOnce
    {
        NoLimit,
        OnlyOnce
    }
}
