using System.Collections.Generic;

namespace Common_Journal.JournalModels.Combined.StandardJournal.Current.Receipt.Report.PluReport
{
    /// <summary>
    /// Sales per article (PLU).
    /// </summary>
    public class PluReport : AReport
    {
        public PluReport()
        {
            SinglePlus = new List<PluReportSinglePlu>();
        }

        public List<PluReportSinglePlu> SinglePlus { get; set; }
    }

    /// <summary>
    /// The sales of one article.
    /// </summary>
    public class PluReportSinglePlu
    {
        public long PluID { get; set; }

        public string Name { get; set; }

        public decimal Count { get; set; }

        public decimal Amount { get; set; }
    }
}
