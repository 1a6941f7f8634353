namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// Key tone on or off.
    /// </summary>
    public enum SoundNoSound
    {
        Sound,
        NoSound
    }
}
