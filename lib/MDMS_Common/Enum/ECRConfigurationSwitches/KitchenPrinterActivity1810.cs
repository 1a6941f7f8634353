namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// Kitchen printer activity of the ECR 1810.
    /// </summary>
    public enum KitchenPrinterActivity1810
    {
        Inactive,
        KitchenPrinterOne
    }
}
