namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// Highest (HALO) or lowest (LALO) amount limit by count of digits; Highminus0 is no limit, high0 one digit (x-9 / 1-x) up to high0000000 seven digits.
    /// </summary>
    public enum Halo
    {
        Highminus0,
        high0,
        high00,
        high000,
        high0000,
        high00000,
        high000000,
        high0000000
    }
}
