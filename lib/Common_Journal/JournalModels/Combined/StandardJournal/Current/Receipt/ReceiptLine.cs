namespace Common_Journal.JournalModels.Combined.StandardJournal.Current.Receipt
{
    /// <summary>
    /// One line of a sales receipt: an article (PluID) or a direct department sale (PluID 0).
    /// </summary>
    public class ReceiptLine
    {
        public long PluID { get; set; }

        public int DepartmentNumber { get; set; }

        public string Text { get; set; }

        public decimal Quantity { get; set; }

        public decimal Amount { get; set; }
    }
}
