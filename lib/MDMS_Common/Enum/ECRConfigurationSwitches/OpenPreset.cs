namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// Price entry of an article: open and preset price, preset price only, open price only.
    /// </summary>
    public enum OpenPreset
    {
        OpenAndPreset,
        Preset,
        Open
    }
}
