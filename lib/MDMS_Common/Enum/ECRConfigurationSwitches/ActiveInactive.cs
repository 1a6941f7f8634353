namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// Print/allow switch of a system option: active or inactive.
    /// </summary>
    public enum ActiveInactive
    {
        Active,
        Inactive
    }
}
