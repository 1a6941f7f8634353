/*
 * Exports a configuration as a semicolon-separated table by walking its object graph with
 * reflection. GetFormats offers only the detailed table. Export names the file after the
 * register's serial and the configuration's creation date, writes a header row, then lets
 * WriteValues add one row per simple value it reaches. Each row holds the value's dotted path and
 * its text, both escaped by Quote.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using Common_Journal.General.StatusReporting;
using MDMS_Common.DTO.Cashregister;
using MDMS_Common.DTO.Configuration.Metadata;
using MDMS_Common.DTO.Export;
using MDMS_Common.Enum.SoftwareSwitches;
using MDMS_Common.Helper;
using MDMS_Core.Service.Helper;

namespace MDMS_Core.Service
{
    /// <summary>
    /// Exports register configurations to files.
    /// </summary>
    public class ECRConfigurationExportService : AStatusReportingComponent
    {
        /// <summary>
        /// The formats a configuration can be exported in.
        /// </summary>
        public List<ConfigurationExportFormatDTO> GetFormats()
        {
            return new List<ConfigurationExportFormatDTO>
            {
                new ConfigurationExportFormatDTO { AsEnum = ConfigurationExportFormat.Detailed, Name = "Detailliert (Tabelle)" }
            };
        }

        /// <summary>
        /// Detailed: writes every value of the configuration as a row "setting;value" of a CSV file (UTF-8, for
        /// spreadsheets) into the temporary folder and returns the file.
        /// </summary>
        public ECRConfigurationExportResultDTO Export(ConfigurationExportParameter pParameter)
        {
            if (pParameter == null || pParameter.ConfigurationToExport == null)
            {
                throw new ArgumentException("Es wurde keine Konfiguration zum Exportieren angegeben.");
            }
            string lDirectory = AppConfigHelper.ReadDirectory(DirectoryType.Temporary);
            Directory.CreateDirectory(lDirectory);
            // The serial passes through LocalStore.ToFileName; without a register or serial the
            // name starts with "Kasse", giving e.g. Kasse_Konfiguration_yyyyMMdd-HHmmss.csv.
            string lName = pParameter.Register != null && !string.IsNullOrWhiteSpace(pParameter.Register.Serial)
                ? LocalStore.ToFileName(pParameter.Register.Serial) : "Kasse";
            string lFile = Path.Combine(lDirectory, lName + "_Konfiguration_" + pParameter.ConfigurationToExport.CreationDate.ToString("yyyyMMdd-HHmmss") + ".csv");

            StringBuilder lCsv = new StringBuilder();
            lCsv.AppendLine("Einstellung;Wert");
            WriteValues(lCsv, string.Empty, pParameter.ConfigurationToExport, 0);
            // UTF8Encoding(true) writes a byte order mark at the start, by which spreadsheet
            // programs recognise the text as UTF-8.
            File.WriteAllText(lFile, lCsv.ToString(), new UTF8Encoding(true));
            return new ECRConfigurationExportResultDTO { OutputFilePath = lFile };
        }

        private static void WriteValues(StringBuilder pCsv, string pPath, object pValue, int pDepth)
        {
            // Recursion ends at null, below depth 12, and at a CashRegister or programming
            // metadata object, so none of these write any rows.
            if (pValue == null || pDepth > 12 || pValue is CashRegister || pValue is CashregisterProgrammingMetadata)
            {
                return;
            }
            Type lType = pValue.GetType();
            // Simple values become one row each; Convert.ToString with the current culture writes
            // decimals and dates in local notation.
            if (lType.IsPrimitive || lType.IsEnum || pValue is string || pValue is decimal || pValue is DateTime)
            {
                pCsv.AppendLine(Quote(pPath) + ";" + Quote(Convert.ToString(pValue, CultureInfo.CurrentCulture)));
                return;
            }
            // Strings were handled above, so they are not split into characters here; collection
            // items are numbered from 1, e.g. Items[1], Items[2].
            if (pValue is IEnumerable)
            {
                int lIndex = 0;
                foreach (object lItem in (IEnumerable)pValue)
                {
                    WriteValues(pCsv, pPath + "[" + (++lIndex) + "]", lItem, pDepth + 1);
                }
                return;
            }
            foreach (PropertyInfo lProperty in lType.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                // Indexers are skipped because GetValue without index arguments cannot read them;
                // nested paths join with dots, e.g. A.B[1].C.
                if (lProperty.GetIndexParameters().Length == 0 && lProperty.CanRead)
                {
                    WriteValues(pCsv, pPath.Length == 0 ? lProperty.Name : pPath + "." + lProperty.Name, lProperty.GetValue(pValue), pDepth + 1);
                }
            }
        }

        private static string Quote(string pText)
        {
            if (pText == null)
            {
                return string.Empty;
            }
            // Only text holding ';', '"' or a line break is wrapped in quotes, with inner quotes
            // doubled: a"b becomes "a""b".
            return pText.IndexOfAny(new[] { ';', '"', '\n', '\r' }) >= 0 ? "\"" + pText.Replace("\"", "\"\"") + "\"" : pText;
        }
    }
}
