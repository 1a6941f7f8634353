namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// General font size of printouts.
    /// </summary>
    public enum FontSize
    {
        NormalSize,
        SmallSize
    }
}
