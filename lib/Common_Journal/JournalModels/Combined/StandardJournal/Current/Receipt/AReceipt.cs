/*
 * Defines the abstract base of every journal receipt: number, time and clerk, shared by sales
 * receipts and reports. System.Text.Json writes a "$type" discriminator naming the listed subclass
 * and uses it to pick that class again on reading.
 */
using System;
using System.Text.Json.Serialization;
using Common_Journal.JournalModels.Combined.StandardJournal.Current.Receipt.Report.DepartmentReport;
using Common_Journal.JournalModels.Combined.StandardJournal.Current.Receipt.Report.FinancialReport;
using Common_Journal.JournalModels.Combined.StandardJournal.Current.Receipt.Report.PluReport;

namespace Common_Journal.JournalModels.Combined.StandardJournal.Current.Receipt
{
    /// <summary>
    /// One receipt the register printed into its journal: a sales receipt or a report.
    /// </summary>
    [JsonPolymorphic]
    [JsonDerivedType(typeof(SalesReceipt), "SalesReceipt")]
    [JsonDerivedType(typeof(FinancialReport), "FinancialReport")]
    [JsonDerivedType(typeof(DepartmentReport), "DepartmentReport")]
    [JsonDerivedType(typeof(PluReport), "PluReport")]
    public abstract class AReceipt
    {
        public int ReceiptNumber { get; set; }

        /// <summary>
        /// StandardJournalDTO.AddReceipt uses Date to list this receipt's month in the journal
        /// metadata.
        /// </summary>
        public DateTime Date { get; set; }

        public int ClerkNumber { get; set; }

        public string ClerkName { get; set; }
    }
}
