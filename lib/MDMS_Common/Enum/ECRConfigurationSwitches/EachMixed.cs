namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// How PLUs are printed on an order: each on its own or mixed.
    /// </summary>
    public enum EachMixed
    {
        Each,
        Mixed
    }
}
