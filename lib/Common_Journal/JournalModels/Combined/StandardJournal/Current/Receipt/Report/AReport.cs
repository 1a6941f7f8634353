namespace Common_Journal.JournalModels.Combined.StandardJournal.Current.Receipt.Report
{
    /// <summary>
    /// A report (X/Z report) the register printed into its journal.
    /// </summary>
    public abstract class AReport : AReceipt
    {
        public string Name { get; set; }
    }
}
