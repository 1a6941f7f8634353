namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// Kitchen printer activity; the first two follow the captions "Aktiv / Nicht aktiv".
    /// </summary>
    public enum KitchenPrinterActivity
    {
        KitchenPrinter1Active,
        Inactive,
        KitchenPrinter2Active,
        Printer1And2Active
    }
}
