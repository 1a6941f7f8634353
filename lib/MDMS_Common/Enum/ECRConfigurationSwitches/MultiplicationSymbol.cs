namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// Symbol printed for multiplications (x or *).
    /// </summary>
    public enum MultiplicationSymbol
    {
        Cross,
        Star
    }
}
