namespace Common_Journal.General.Enumerals
{
    /// <summary>
    /// Maker of a cash register.
    /// </summary>
    public enum Manufacturer
    {
        NO_MANUFACTURER,
        Sam4S,
        Sampos
    }
}
