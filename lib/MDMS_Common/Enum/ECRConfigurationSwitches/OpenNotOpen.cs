namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// Whether the drawer opens.
    /// </summary>
    public enum OpenNotOpen
    {
        Open,
        NotOpen
    }
}
