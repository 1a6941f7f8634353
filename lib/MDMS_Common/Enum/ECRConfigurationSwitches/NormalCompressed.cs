namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// Print size: normal or small.
    /// </summary>
    public enum NormalCompressed
    {
        Normal,
        Compressed
    }
}
