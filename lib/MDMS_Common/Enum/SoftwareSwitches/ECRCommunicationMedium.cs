namespace MDMS_Common.Enum.SoftwareSwitches
{
    /// <summary>
    /// The medium through which data reach a register or come from it.
    /// </summary>
    public enum ECRCommunicationMedium
    {
        NOT_SET,
        SDCard,
        USB,
        Rs232,
        COMPort,
        USBBus,
        File,
        SDCARD,
        CONNECTION,
        LAUNCH_WIZARD
    }
}
