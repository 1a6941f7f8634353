namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// Decimal places of a foreign currency's exchange rate.
    /// </summary>
    public enum DecimalPointPositionCurrency
    {
        Zero,
        One,
        Two,
        Three,
        Four,
        Five,
        Six,
        Seven,
        Eight
    }
}
