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
}
