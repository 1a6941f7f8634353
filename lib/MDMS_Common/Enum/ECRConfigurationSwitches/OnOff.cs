namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// Switch on or off.
    /// </summary>
    public enum OnOff
    {
        On,
        Off
    }
}
