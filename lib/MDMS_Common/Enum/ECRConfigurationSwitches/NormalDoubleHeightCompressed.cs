namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// Print size: large, normal or small.
    /// </summary>
    public enum NormalDoubleHeightCompressed
    {
        DoubleHeight,
        Normal,
        Compressed
    }
}
