namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// Yes or no.
    /// </summary>
    public enum YesNo
    {
        Yes,
        No
    }
}
