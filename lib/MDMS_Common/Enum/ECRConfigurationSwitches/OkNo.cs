namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// Allowed or not allowed.
    /// </summary>
    public enum OkNo
    {
        Ok,
        No
    }
}
