using System.Collections.Generic;
using Common_Journal.JournalModels.Combined.StandardJournal.Current.Receipt.Report.Measures;

namespace Common_Journal.JournalModels.Combined.StandardJournal.Current.Receipt.Report.FinancialReport
{
    /// <summary>
    /// The financial report: the register's totals, one measure each.
    /// </summary>
    public class FinancialReport : AReport
    {
        public FinancialReport()
        {
            Measures = new List<AMeasure>();
        }

        public List<AMeasure> Measures { get; set; }
    }
}
