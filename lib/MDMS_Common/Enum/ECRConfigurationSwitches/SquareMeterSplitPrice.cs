namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// Meaning of a double multiplication: square metres or split price.
    /// </summary>
    public enum SquareMeterSplitPrice
    {
        SquareMeter,
        SplitPrice
    }
}
