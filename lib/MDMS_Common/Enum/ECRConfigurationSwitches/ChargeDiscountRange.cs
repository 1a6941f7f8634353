namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// Range of charge/discount rates: global only (0%), individual and global (0% to 99%), or
    /// individual per article (1% to 98%).
    /// </summary>
    public enum ChargeDiscountRange
    {
        Global,
        IndividualAndGlobal,
        Individual
    }
}
