namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// Leading digit of an in-store barcode (2 to 6).
    /// </summary>
    public enum BarCodePrefix
    {
        Two,
        Three,
        Four,
        Five,
        Six
    }
}
