using System.Collections.Generic;
using Common_Journal.JournalModels.Combined.StandardJournal.Current.Receipt;
using Common_Journal.JournalModels.StandardJournal.Current.JournalFilter.DateFilter;

namespace Common_Journal.JournalModels.StandardJournal.Current
{
    /// <summary>
    /// The electronic journal of one register: its receipts (sales receipts and reports). Stored and
    /// exchanged as a journal file, see JournalFile.
    /// </summary>
    public class StandardJournalDTO
    {
        public StandardJournalDTO()
        {
            JournalMetadata = new JournalMetadata();
            Receipts = new List<AReceipt>();
        }

        public JournalMetadata JournalMetadata { get; set; }

        public List<AReceipt> Receipts { get; set; }

        /// <summary>
        /// The range the receipts were loaded for; null when the whole journal is loaded.
        /// </summary>
        public DateFilterDTO DateFilter { get; set; }

        /// <summary>
        /// Adds a receipt and lists its month in the metadata.
        /// </summary>
        public void AddReceipt(AReceipt pReceipt)
        {
            if (pReceipt == null)
            {
                return;
            }
            Receipts.Add(pReceipt);
            JournalMetadata.AddMonth(pReceipt.Date.Year, pReceipt.Date.Month);
        }
    }
}
