/*
 * Holds the table tracking switches as enum-typed properties with no logic or checks between them.
 */
using MDMS_Common.Enum.ECRConfigurationSwitches;

namespace MDMS_Common.DTO.Configuration.System
{
    /// <summary>
    /// Table tracking options (invoices, guest and table numbers).
    /// </summary>
    public class TrackingOptionsDTO
    {
        /// <summary>
        /// InvoiceFormat, InvoiceTiming and InvoicePrint use their own switch enums; the eight
        /// properties after them are YesNo.
        /// </summary>
        public DetailTotal InvoiceFormat { get; set; }
        public ManualAuto InvoiceTiming { get; set; }
        public InternalExternal InvoicePrint { get; set; }
        public YesNo NbReceiptPrint { get; set; }
        public YesNo Exclusive { get; set; }
        public YesNo TableNumberResetAfterZ { get; set; }
        public YesNo TableAutoInc { get; set; }
        public YesNo PayChange { get; set; }
        public YesNo SecondTableCompulsory { get; set; }
        public YesNo GuestNumberCompulsory { get; set; }
        public YesNo TableNumberCompulsory { get; set; }
    }
}
