namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// Role of an article in a menu: normal, article with condiment, condiment, preparation instruction.
    /// </summary>
    public enum PLUType2
    {
        Normal,
        CondimentAllowed,
        Condiment,
        Preparation
    }

    /// <summary>
    /// The same roles under the name the older article record uses (normal, article with
    /// condiment, condiment, preparation instruction). Kept here: a file PLUType.cs would clash
    /// with PluType.cs on case-insensitive file systems.
    /// </summary>
    public enum PLUType
    {
        Normal,
        CondimentAllowed,
        Condiment,
        Preparation
    }
}
