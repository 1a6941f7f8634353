namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// Print target of a department group on the ECR 1280 (one kitchen printer).
    /// </summary>
    public enum OutputLocation1280
    {
        ReceiptPrinter,
        KitchenPrinterOne,
        None
    }
}
