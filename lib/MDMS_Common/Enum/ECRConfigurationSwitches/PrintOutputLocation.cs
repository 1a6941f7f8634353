namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// Where a report goes: printer, SD card, or both.
    /// </summary>
    public enum PrintOutputLocation
    {
        Print,
        SDCard,
        SdCardAndPrint
    }
}
