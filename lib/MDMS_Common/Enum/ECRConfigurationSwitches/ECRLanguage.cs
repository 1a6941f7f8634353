namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// Language of the register's texts (part of its RAM allocation).
    /// </summary>
    public enum ECRLanguage
    {
        German,
        English,
        French,
        Spanish
    }
}
