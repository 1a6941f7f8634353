using System.Collections.Generic;

namespace Common_Journal.JournalModels.Combined.StandardJournal.Current.Receipt
{
    /// <summary>
    /// A receipt of a sale (or a cancelled one).
    /// </summary>
    public class SalesReceipt : AReceipt
    {
        public SalesReceipt()
        {
            Lines = new List<ReceiptLine>();
        }

        public List<ReceiptLine> Lines { get; set; }

        public decimal Total { get; set; }

        public bool Canceled { get; set; }
    }
}
