namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// Order receipt output of an article: receipt printer or kitchen printer 1 or 2.
    /// </summary>
    public enum BonOutputLocation
    {
        Bon,
        KitchenPrinter1,
        KitchenPrinter2
    }
}
