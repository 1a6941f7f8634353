using MDMS_Common.Enum.ECRConfigurationSwitches;

namespace MDMS_Common.DTO.Configuration.System
{
    /// <summary>
    /// Content printed on an order (kitchen) receipt.
    /// </summary>
    public class OrderReceiptPrintOptionsDTO
    {
        public YesNo PluSeperator { get; set; }
        public PricePrintType UnitPrice { get; set; }
        public YesNo ConsNumber { get; set; }
        public YesNo HeaderPrint { get; set; }
    }
}
