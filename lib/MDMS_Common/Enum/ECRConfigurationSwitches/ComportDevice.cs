namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// Device connected to a COM port of the register.
    /// </summary>
    public enum ComportDevice
    {
        None,
        PcInterface,
        PrinterOne,
        PrinterTwo,
        BarcodeReader,
        Scale
    }
}
