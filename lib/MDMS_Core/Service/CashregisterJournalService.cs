using System.IO;
using System.Linq;
using Common_Journal.General.StatusReporting;
using Common_Journal.JournalModels.Combined.StandardJournal.Current.Receipt;
using Common_Journal.JournalModels.StandardJournal.Current;
using Common_Journal.JournalModels.StandardJournal.Current.JournalFilter.DateFilter;
using Common_Journal.JournalModels.StandardJournal.Receipt.General;
using MDMS_Common.DTO.Cashregister;
using MDMS_Core.Service.Helper;

namespace MDMS_Core.Service
{
    /// <summary>
    /// The journals of the local store: the journal files (".ecrjournal") of a register lie in its folder below
    /// Journal in the data folder.
    /// </summary>
    public class CashregisterJournalService : AStatusReportingComponent
    {
        /// <summary>
        /// True when at least one journal file of the register is stored.
        /// </summary>
        public bool JournalExists(CashRegister pCashRegister)
        {
            return GetJournalFiles(pCashRegister).Length > 0;
        }

        /// <summary>
        /// The register's stored journal: the receipts of all its journal files, oldest first, restricted to
        /// pDateFilter when one is given; the metadata lists every month of the journal. No journal gives null.
        /// </summary>
        public StandardJournalDTO Load(CashRegister pCashRegister, DateFilterDTO pDateFilter = null)
        {
            string[] lFiles = GetJournalFiles(pCashRegister);
            if (lFiles.Length == 0)
            {
                return null;
            }
            StandardJournalDTO lResult = new StandardJournalDTO { DateFilter = pDateFilter };
            foreach (string lFile in lFiles)
            {
                StandardJournalDTO lJournal = JournalFile.Read(lFile);
                if (lJournal == null)
                {
                    continue;
                }
                if (lJournal.JournalMetadata != null)
                {
                    lResult.JournalMetadata.Manufacturer = lJournal.JournalMetadata.Manufacturer;
                    lResult.JournalMetadata.Model = lJournal.JournalMetadata.Model;
                    lResult.JournalMetadata.SerialNumber = lJournal.JournalMetadata.SerialNumber;
                    foreach (MonthDTO lMonth in lJournal.JournalMetadata.GetAvailableMonth())
                    {
                        lResult.JournalMetadata.AddMonth(lMonth.Year, lMonth.Month);
                    }
                }
                foreach (AReceipt lReceipt in lJournal.Receipts ?? Enumerable.Empty<AReceipt>())
                {
                    if (lReceipt != null && (pDateFilter == null || pDateFilter.Contains(lReceipt.Date)))
                    {
                        lResult.AddReceipt(lReceipt);
                    }
                }
            }
            lResult.Receipts = lResult.Receipts.OrderBy(p => p.Date).ThenBy(p => p.ReceiptNumber).ToList();
            return lResult;
        }

        private static string[] GetJournalFiles(CashRegister pCashRegister)
        {
            if (pCashRegister == null || string.IsNullOrWhiteSpace(pCashRegister.Serial))
            {
                return new string[0];
            }
            string lDirectory = LocalStore.GetJournalDirectory(pCashRegister.Serial);
            if (!Directory.Exists(lDirectory))
            {
                return new string[0];
            }
            return Directory.GetFiles(lDirectory).Where(JournalFile.IsJournalFile).OrderBy(p => p).ToArray();
        }
    }
}
