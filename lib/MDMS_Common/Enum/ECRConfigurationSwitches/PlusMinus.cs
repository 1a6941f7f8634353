namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// Sign of a plus/minus key.
    /// </summary>
    public enum PlusMinus
    {
        Plus,
        Minus
    }
}
