namespace Common_Journal.JournalModels.StandardJournal.Receipt.General
{
    /// <summary>
    /// One calendar month of a journal.
    /// </summary>
    public class MonthDTO
    {
        public MonthDTO()
        {
        }

        public MonthDTO(int pYear, int pMonth)
        {
            Year = pYear;
            Month = pMonth;
        }

        public int Year { get; set; }

        public int Month { get; set; }
    }
}
