using System.Collections.Generic;
using Common_Journal.General.Enumerals;
using Common_Journal.JournalModels.StandardJournal.Receipt.General;

namespace Common_Journal.JournalModels.StandardJournal.Current
{
    /// <summary>
    /// Whose journal it is and which months it holds.
    /// </summary>
    public class JournalMetadata
    {
        public JournalMetadata()
        {
            Months = new List<MonthDTO>();
        }

        public Manufacturer Manufacturer { get; set; }

        public ECRModel Model { get; set; }

        public string SerialNumber { get; set; }

        /// <summary>
        /// The months receipts exist for, over the whole journal (also those not loaded).
        /// </summary>
        public List<MonthDTO> Months { get; set; }

        /// <summary>
        /// Adds the month unless it is listed already.
        /// </summary>
        public void AddMonth(int pYear, int pMonth)
        {
            if (Months == null)
            {
                Months = new List<MonthDTO>();
            }
            if (!Months.Exists(iMonth => iMonth != null && iMonth.Year == pYear && iMonth.Month == pMonth))
            {
                Months.Add(new MonthDTO(pYear, pMonth));
            }
        }

        /// <summary>
        /// The months of the journal, oldest first, each once.
        /// </summary>
        public List<MonthDTO> GetAvailableMonth()
        {
            List<MonthDTO> lResult = new List<MonthDTO>();
            if (Months != null)
            {
                foreach (MonthDTO iMonth in Months)
                {
                    if (iMonth != null && !lResult.Exists(iKnown => iKnown.Year == iMonth.Year && iKnown.Month == iMonth.Month))
                    {
                        lResult.Add(new MonthDTO(iMonth.Year, iMonth.Month));
                    }
                }
            }
            lResult.Sort((pA, pB) => (pA.Year * 12 + pA.Month).CompareTo(pB.Year * 12 + pB.Month));
            return lResult;
        }
    }
}
