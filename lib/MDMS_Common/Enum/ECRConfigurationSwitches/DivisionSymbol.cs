namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// Symbol printed for divisions.
    /// </summary>
    public enum DivisionSymbol
    {
        Att,
        None
    }
}
