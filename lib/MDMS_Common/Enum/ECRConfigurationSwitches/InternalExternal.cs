namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// Printer an invoice goes to: internal or external.
    /// </summary>
    public enum InternalExternal
    {
        Internal,
        External
    }
}
