namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// Which transactions the electronic journal stores.
    /// </summary>
    public enum SalesOnlyAllTransaction
    {
        SalesOnly,
        AllTransaction
    }
}
