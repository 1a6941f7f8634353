namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// Print target of a department group (registers with two kitchen printers).
    /// </summary>
    public enum OutputLocation
    {
        ReceiptPrinter,
        KitchenPrinterOne,
        KitchenPrinterTwo,
        None
    }
}
