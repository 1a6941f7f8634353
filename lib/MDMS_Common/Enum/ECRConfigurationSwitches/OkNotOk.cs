namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// Right of a clerk: allowed or not allowed.
    /// </summary>
    public enum OkNotOk
    {
        Ok,
        NotOk
    }
}
