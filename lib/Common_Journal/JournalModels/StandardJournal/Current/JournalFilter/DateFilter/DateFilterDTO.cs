using System;

namespace Common_Journal.JournalModels.StandardJournal.Current.JournalFilter.DateFilter
{
    /// <summary>
    /// A date range of receipts; Start and End are both included.
    /// </summary>
    public class DateFilterDTO
    {
        public DateTime Start { get; set; }

        public DateTime End { get; set; }

        /// <summary>
        /// From the first moment of the month to its last moment.
        /// </summary>
        public void SelectCompleteMonth(int pYear, int pMonth)
        {
            Start = new DateTime(pYear, pMonth, 1);
            End = Start.AddMonths(1).AddTicks(-1);
        }

        public bool Contains(DateTime pDate)
        {
            return pDate >= Start && pDate <= End;
        }
    }
}
