/*
 * Holds the print size of each receipt part as an enum with no logic; the sizes a part can take
 * are limited to the values of its property's type.
 */
using MDMS_Common.Enum.ECRConfigurationSwitches;

namespace MDMS_Common.DTO.Configuration.System
{
    /// <summary>
    /// Print size of each part of a receipt.
    /// </summary>
    public class ReceiptStyleOptionsDTO
    {
        /// <summary>
        /// The only part typed NormalDoubleHeightCompressed; the other seventeen use
        /// NormalCompressed, so the receipt has its own set of sizes.
        /// </summary>
        public NormalDoubleHeightCompressed Receipt { get; set; }
        public NormalCompressed OrderReceipt { get; set; }
        public NormalCompressed Ticket { get; set; }
        public NormalCompressed SalesTotal { get; set; }
        public NormalCompressed PayMedia { get; set; }
        public NormalCompressed ChangeAmount { get; set; }
        public NormalCompressed AllVoid { get; set; }
        public NormalCompressed TableNumber { get; set; }
        public NormalCompressed GuestNumber { get; set; }
        public NormalCompressed OldBalance { get; set; }
        public NormalCompressed NewBalance { get; set; }
        public NormalCompressed Invoice { get; set; }
        public NormalCompressed Proforma { get; set; }
        public NormalCompressed InvoicePrint { get; set; }
        public NormalCompressed TableSeperate { get; set; }
        public NormalCompressed TableChange { get; set; }
        public NormalCompressed TableGather { get; set; }
        public NormalCompressed TableInvoice { get; set; }
    }
}
