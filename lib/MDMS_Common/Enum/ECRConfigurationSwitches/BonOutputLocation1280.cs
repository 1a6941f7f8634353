namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// Order receipt output of an article on the ECR 1280: receipt printer or its kitchen printer.
    /// </summary>
    public enum BonOutputLocation1280
    {
        Bon,
        KitchenPrinter1
    }
}
