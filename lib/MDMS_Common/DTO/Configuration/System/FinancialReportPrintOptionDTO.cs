/*
 * Each YesNo flag chooses whether one figure appears on the financial report. The class has no
 * constructor, so every flag starts at YesNo's zero member.
 */
using MDMS_Common.Enum.ECRConfigurationSwitches;

namespace MDMS_Common.DTO.Configuration.System
{
    /// <summary>
    /// Figures printed on the financial report.
    /// </summary>
    public class FinancialReportPrintOptionDTO
    {
        public YesNo Header { get; set; }
        public YesNo ZCount { get; set; }
        public YesNo GrandTotal { get; set; }
        public YesNo NegativeTotal { get; set; }
        public YesNo Return { get; set; }
        public YesNo VoidEC { get; set; }
        public YesNo NoSale { get; set; }
        public YesNo Ration { get; set; }
        public YesNo PluStockQuantity { get; set; }
        public YesNo PowerCount { get; set; }
        public YesNo ClearCount { get; set; }
        /// <summary>
        /// PriceLevel2, PriceLevel3 and PriceLevelSum are set on their own; nothing here ties the
        /// sum flag to the two level flags.
        /// </summary>
        public YesNo PriceLevel2 { get; set; }
        public YesNo PriceLevel3 { get; set; }
        public YesNo PriceLevelSum { get; set; }
    }
}
