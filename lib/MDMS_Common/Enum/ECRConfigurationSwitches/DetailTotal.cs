namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// Invoice format of a table: detailed or total only.
    /// </summary>
    public enum DetailTotal
    {
        Detail,
        TotalOnly
    }
}
