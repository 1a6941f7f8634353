namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// Line distance of printouts, 0.50 to 2.75.
    /// </summary>
    public enum LineDistanceMode
    {
        ZeroFifty,
        ZeroSeventyFive,
        One,
        OneTwentyFive,
        OneFivty,
        OneSeventyFive,
        Two,
        TwoTwentyFive,
        TwoFivty,
        TwoSeventyFive
    }
}
