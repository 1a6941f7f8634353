namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// Clerk mode: normal or training.
    /// </summary>
    public enum ClerkType
    {
        Normal,
        Training
    }
}
