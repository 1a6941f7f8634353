namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// How a foreign currency's exchange rate is applied: divide or multiply.
    /// </summary>
    public enum CalculationMode
    {
        Devide,
        Multiple
    }
}
