/*
 * Holds the receipt print switches with no logic: nineteen YesNo parts, a PrintNotPrint switch for
 * ExtraInvoice and the TaxPrintPosition.
 */
using MDMS_Common.Enum.ECRConfigurationSwitches;

namespace MDMS_Common.DTO.Configuration.System
{
    /// <summary>
    /// Content printed on a receipt; TaxPrintPosition applies only while TaxPrint is Yes.
    /// </summary>
    public class ReceiptPrintOptionsDTO
    {
        public YesNo ReceiptNumber { get; set; }
        public YesNo Header { get; set; }
        public YesNo TableNumberOnTicket { get; set; }
        public YesNo HeaderOnTicket { get; set; }
        public YesNo TaxPrint { get; set; }
        public YesNo PluPrice { get; set; }
        public YesNo PluNumber { get; set; }
        public YesNo TaxSymbol { get; set; }
        public YesNo TakeOutMessage { get; set; }
        public YesNo ItemCount { get; set; }
        public YesNo Offert { get; set; }
        public YesNo DepartmentGroupName { get; set; }
        public YesNo RegisterNumber { get; set; }
        public YesNo ClerkName { get; set; }
        public YesNo Time { get; set; }
        public YesNo Date { get; set; }
        public YesNo GraphicalFooter { get; set; }
        public YesNo GraphicalHeader { get; set; }
        public YesNo Footer { get; set; }
        /// <summary>
        /// Typed PrintNotPrint rather than YesNo, so it is compared with that enum's values, not
        /// with YesNo ones.
        /// </summary>
        public PrintNotPrint ExtraInvoice { get; set; }
        /// <summary>
        /// Stored even while TaxPrint is No; nothing in the class clears or checks it.
        /// </summary>
        public TaxPrintPosition TaxPrintPosition { get; set; }
    }
}
