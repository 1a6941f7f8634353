namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// Timing of a table invoice: manual or automatic.
    /// </summary>
    public enum ManualAuto
    {
        Manual,
        Auto
    }
}
