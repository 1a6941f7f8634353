/*
 * Writes a register to files outside the local store. Export checks the parameter and picks the
 * path by format. ExportPackage zips the register as JSON together with copies of its stored
 * configuration and journal folders, which AddDirectory adds. ExportJournal loads the stored
 * journal and renders each receipt with AppendText or AppendCsv; both take their item lines from
 * GetRows, which turns sales receipts and PLU, department and financial reports into five-field
 * rows. File names combine the serial, passed through LocalStore.ToFileName, or "Kasse", with the
 * current time to the second.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;
using Common_Journal.JournalModels.Combined.StandardJournal.Current.Receipt;
using Common_Journal.JournalModels.Combined.StandardJournal.Current.Receipt.Report;
using Common_Journal.JournalModels.Combined.StandardJournal.Current.Receipt.Report.DepartmentReport;
using Common_Journal.JournalModels.Combined.StandardJournal.Current.Receipt.Report.FinancialReport;
using Common_Journal.JournalModels.Combined.StandardJournal.Current.Receipt.Report.Measures;
using Common_Journal.JournalModels.Combined.StandardJournal.Current.Receipt.Report.PluReport;
using Common_Journal.JournalModels.StandardJournal.Current;
using Common_Journal.General.StatusReporting;
using MDMS_Common.DTO.Cashregister;
using MDMS_Common.DTO.Export;
using MDMS_Common.Enum.SoftwareSwitches;
using MDMS_Core.Service.Helper;

namespace MDMS_Core.Service
{
    /// <summary>
    /// Writes registers and their data to files outside the local store.
    /// </summary>
    public class FileExportService : AStatusReportingComponent
    {
        /// <summary>
        /// Root entry of the package ZIP that holds the serialized register.
        /// </summary>
        public const string PackageCashregisterEntry = "Cashregister.json";

        /// <summary>
        /// The formats a journal can be exported in; Description is a language key.
        /// </summary>
        public List<ExportFormatDTO> GetJournalExportFormats()
        {
            // FileExtension decides the output name in ExportJournal, so the Excel format produces
            // a .csv text file.
            return new List<ExportFormatDTO>
            {
                new ExportFormatDTO { AsEnum = ExportFileFormat.Txt, Description = "Enum_ExportFileFormat_Txt", FileExtension = ".txt" },
                new ExportFormatDTO { AsEnum = ExportFileFormat.Excel, Description = "Enum_ExportFileFormat_Excel", FileExtension = ".csv" }
            };
        }

        /// <summary>
        /// Exports the register into pParameter.ExportDirectory. FullPackage writes one ZIP file holding the
        /// register as given and its stored configurations and journal; Txt and Excel write its journal.
        /// </summary>
        public ExportResult Export(ExportParamterDTO pParameter)
        {
            if (pParameter == null)
            {
                throw new ArgumentNullException("pParameter");
            }
            if (pParameter.CashRegisterToExport == null)
            {
                throw new ArgumentException("CashRegister cannot be null");
            }
            if (string.IsNullOrWhiteSpace(pParameter.ExportDirectory))
            {
                throw new ArgumentException("Es wurde kein Zielordner für den Export angegeben.");
            }
            // Only FullPackage, Txt and Excel are handled; every other value throws
            // NotSupportedException.
            switch (pParameter.ExportFileFormat)
            {
                case ExportFileFormat.FullPackage:
                    return ExportPackage(pParameter.CashRegisterToExport, pParameter.ExportDirectory);
                case ExportFileFormat.Txt:
                case ExportFileFormat.Excel:
                    return ExportJournal(pParameter.CashRegisterToExport, pParameter.ExportFileFormat, pParameter.ExportDirectory);
                default:
                    throw new NotSupportedException("Exportformat wird nicht unterstützt: " + pParameter.ExportFileFormat);
            }
        }

        private static ExportResult ExportPackage(CashRegister pCashRegister, string pDirectory)
        {
            Directory.CreateDirectory(pDirectory);
            string lName = string.IsNullOrWhiteSpace(pCashRegister.Serial) ? "Kasse" : LocalStore.ToFileName(pCashRegister.Serial);
            string lFile = Path.Combine(pDirectory, lName + "_" + DateTime.Now.ToString("yyyyMMdd-HHmmss") + ".zip");
            // Opening a ZIP in Create mode fails on an existing file, so a file of the same name,
            // e.g. from an export in the same second, is removed first.
            if (File.Exists(lFile))
            {
                File.Delete(lFile);
            }
            using (ZipArchive lArchive = ZipFile.Open(lFile, ZipArchiveMode.Create))
            {
                // Disposing the writer completes this entry; a ZipArchive in Create mode lets only
                // one entry stream be open at a time.
                using (StreamWriter lWriter = new StreamWriter(lArchive.CreateEntry(PackageCashregisterEntry).Open()))
                {
                    lWriter.Write(JsonFile.Serialize(pCashRegister));
                }
                // Without a serial the store folders cannot be located, so the package then holds
                // only Cashregister.json.
                if (!string.IsNullOrWhiteSpace(pCashRegister.Serial))
                {
                    AddDirectory(lArchive, LocalStore.GetConfigurationDirectory(pCashRegister.Serial), "Configuration");
                    AddDirectory(lArchive, LocalStore.GetJournalDirectory(pCashRegister.Serial), "Journal");
                }
            }
            return new ExportResult { OutputFilePath = lFile };
        }

        /// <summary>
        /// Writes the register's stored journal as text (a block per receipt) or as CSV (a row per line or report
        /// item, separated by ';'). A register without journal cannot be exported.
        /// </summary>
        private ExportResult ExportJournal(CashRegister pCashRegister, ExportFileFormat pFormat, string pDirectory)
        {
            // Null means no journal is stored for the register, which ends the export with an
            // exception instead of an empty file.
            StandardJournalDTO lJournal = ServiceFactory.Instance.CashregisterJournalService.Load(pCashRegister);
            if (lJournal == null)
            {
                throw new InvalidOperationException("Für diese Kasse sind keine Journaldaten vorhanden.");
            }
            // Both Txt and Excel are in the list, so this lookup finds their entry and its
            // extension.
            ExportFormatDTO lFormat = GetJournalExportFormats().Find(p => p.AsEnum == pFormat);
            Directory.CreateDirectory(pDirectory);
            string lName = string.IsNullOrWhiteSpace(pCashRegister.Serial) ? "Kasse" : LocalStore.ToFileName(pCashRegister.Serial);
            string lFile = Path.Combine(pDirectory, lName + "_Journal_" + DateTime.Now.ToString("yyyyMMdd-HHmmss") + lFormat.FileExtension);
            StringBuilder lText = new StringBuilder();
            if (pFormat == ExportFileFormat.Excel)
            {
                // Eight columns: receipt number, date and clerk from each receipt, then the five
                // fields GetRows yields.
                lText.AppendLine("Bonnummer;Datum;Bediener;Art;Nummer;Text;Menge;Betrag");
            }
            // Receipts are written in the order the journal holds them.
            foreach (AReceipt lReceipt in lJournal.Receipts)
            {
                if (pFormat == ExportFileFormat.Excel)
                {
                    AppendCsv(lText, lReceipt);
                }
                else
                {
                    AppendText(lText, lReceipt);
                }
            }
            File.WriteAllText(lFile, lText.ToString(), Encoding.UTF8);
            return new ExportResult { OutputFilePath = lFile };
        }

        private static void AppendText(StringBuilder pText, AReceipt pReceipt)
        {
            AReport lReport = pReceipt as AReport;
            // Heading names the report, or "Bon" for other receipts, then number, date and time in
            // the culture's short "g" form, and the clerk.
            pText.AppendLine((lReport != null ? lReport.Name : "Bon") + " " + pReceipt.ReceiptNumber + "  " + pReceipt.Date.ToString("g")
                             + "  Bediener " + pReceipt.ClerkNumber + " " + pReceipt.ClerkName);
            foreach (string[] lRow in GetRows(pReceipt))
            {
                // Text layout reorders the row: text, number in parentheses, count and amount,
                // e.g. "  Cola (12)  2 x  " followed by the amount.
                pText.AppendLine("  " + lRow[2] + " (" + lRow[1] + ")  " + lRow[3] + " x  " + lRow[4]);
            }
            SalesReceipt lSale = pReceipt as SalesReceipt;
            if (lSale != null)
            {
                // Only sales receipts get a total line, marked "storniert" when canceled.
                pText.AppendLine("  Summe  " + lSale.Total + (lSale.Canceled ? "  storniert" : ""));
            }
            pText.AppendLine();
        }

        private static void AppendCsv(StringBuilder pText, AReceipt pReceipt)
        {
            // Every CSV row repeats this head; only the clerk name is escaped, number and date go
            // in as written.
            string lHead = pReceipt.ReceiptNumber + ";" + pReceipt.Date.ToString("g") + ";" + CsvField(pReceipt.ClerkName) + ";";
            foreach (string[] lRow in GetRows(pReceipt))
            {
                // Kind and text are escaped; number, count and amount are written unquoted.
                pText.AppendLine(lHead + CsvField(lRow[0]) + ";" + lRow[1] + ";" + CsvField(lRow[2]) + ";" + lRow[3] + ";" + lRow[4]);
            }
            SalesReceipt lSale = pReceipt as SalesReceipt;
            if (lSale != null)
            {
                // "Summe" or "Storno" fills the kind column; the four semicolons leave number,
                // text and count empty so the total lands in the eighth column, Betrag.
                pText.AppendLine(lHead + (lSale.Canceled ? "Storno" : "Summe") + ";;;;" + lSale.Total);
            }
        }

        /// <summary>
        /// The lines of a receipt as kind, number, text, count and amount.
        /// </summary>
        private static List<string[]> GetRows(AReceipt pReceipt)
        {
            List<string[]> lRows = new List<string[]>();
            // A receipt of any other type yields no rows, so only its heading is exported.
            if (pReceipt is SalesReceipt)
            {
                foreach (ReceiptLine lLine in ((SalesReceipt)pReceipt).Lines ?? new List<ReceiptLine>())
                {
                    // A nonzero PluID marks an article identified by it; with PluID 0 the line
                    // counts as a department line numbered by DepartmentNumber.
                    lRows.Add(new[] { lLine.PluID != 0 ? "Artikel" : "Warengruppe", (lLine.PluID != 0 ? lLine.PluID : lLine.DepartmentNumber).ToString(),
                                      lLine.Text, lLine.Quantity.ToString(), lLine.Amount.ToString() });
                }
            }
            else if (pReceipt is PluReport)
            {
                foreach (PluReportSinglePlu lPlu in ((PluReport)pReceipt).SinglePlus ?? new List<PluReportSinglePlu>())
                {
                    lRows.Add(new[] { "Artikel", lPlu.PluID.ToString(), lPlu.Name, lPlu.Count.ToString(), lPlu.Amount.ToString() });
                }
            }
            else if (pReceipt is DepartmentReport)
            {
                foreach (SingleDepartmentReport lDepartment in ((DepartmentReport)pReceipt).Items ?? new List<SingleDepartmentReport>())
                {
                    lRows.Add(new[] { "Warengruppe", lDepartment.Number.ToString(), lDepartment.Name, lDepartment.Count.ToString(), lDepartment.Amount.ToString() });
                }
            }
            else if (pReceipt is FinancialReport)
            {
                foreach (AMeasure lMeasure in ((FinancialReport)pReceipt).Measures ?? new List<AMeasure>())
                {
                    // Financial measures have no number or count; their type name serves as text.
                    lRows.Add(new[] { "Finanz", "", lMeasure.GetType().Name, "", lMeasure.Value.ToString() });
                }
            }
            return lRows;
        }

        private static string CsvField(string pValue)
        {
            if (string.IsNullOrEmpty(pValue))
            {
                return "";
            }
            // Null or empty gives an empty field; other text is quoted, with inner quotes doubled,
            // only when it holds ';', '"' or a line break.
            return pValue.IndexOfAny(new[] { ';', '"', '\n', '\r' }) < 0 ? pValue : "\"" + pValue.Replace("\"", "\"\"") + "\"";
        }

        private static void AddDirectory(ZipArchive pArchive, string pDirectory, string pEntryFolder)
        {
            // A folder that does not exist adds no entries.
            if (!Directory.Exists(pDirectory))
            {
                return;
            }
            foreach (string lFile in Directory.GetFiles(pDirectory, "*", SearchOption.AllDirectories))
            {
                // Subfolders are kept below the entry folder, with '/' as the separator, e.g.
                // sub\a.json becomes Journal/sub/a.json.
                string lEntry = pEntryFolder + "/" + Path.GetRelativePath(pDirectory, lFile).Replace('\\', '/');
                pArchive.CreateEntryFromFile(lFile, lEntry);
            }
        }
    }
}
