namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// Kind of clerk: normal clerk or supervisor (Hauptbediener).
    /// </summary>
    public enum ClerkType2
    {
        CLERK,
        SUPERVISOR
    }
}
