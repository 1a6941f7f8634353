namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// Display mode of the LCD: normal or inverted.
    /// </summary>
    public enum NormalReversed
    {
        Normal,
        Reversed
    }
}
