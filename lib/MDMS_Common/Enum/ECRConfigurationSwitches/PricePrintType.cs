namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// Price printed on an order receipt; the first two follow the captions "Drucken / Nicht drucken".
    /// </summary>
    public enum PricePrintType
    {
        UnitPrice,
        NoPrint,
        TotalAmount
    }
}
