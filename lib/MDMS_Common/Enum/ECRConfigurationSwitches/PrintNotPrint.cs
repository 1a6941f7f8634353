namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// Print or do not print.
    /// </summary>
    public enum PrintNotPrint
    {
        Print,
        NotPrint
    }
}
