/*
 * Holds, with no logic, where each report is output, the report print style and three YesNo report
 * switches.
 */
using MDMS_Common.Enum.ECRConfigurationSwitches;

namespace MDMS_Common.DTO.Configuration.System
{
    /// <summary>
    /// Output place of each report, the report font and the report switches.
    /// </summary>
    public class ReportOptionsDTO
    {
        /// <summary>
        /// The fifteen PrintOutputLocation properties from here through FinancialOutput each choose
        /// the output of one report; UrgentPlu and AllPluOuput are named as they stand but hold the
        /// same kind of value as the others.
        /// </summary>
        public PrintOutputLocation AllTrainingClerkGranTotalOutput { get; set; }
        public PrintOutputLocation AllTrainingClerkOutput { get; set; }
        public PrintOutputLocation AllPluGranTotalOutput { get; set; }
        public PrintOutputLocation AllDepartmentGranTotalOutput { get; set; }
        public PrintOutputLocation AllClerkGranTotalOutput { get; set; }
        public PrintOutputLocation FinancialGranTotalOutput { get; set; }
        public PrintOutputLocation ElectronicJournalOutput { get; set; }
        public PrintOutputLocation OpenTableOutput { get; set; }
        public PrintOutputLocation HourlyOutput { get; set; }
        public PrintOutputLocation UrgentPlu { get; set; }
        public PrintOutputLocation AllPluOuput { get; set; }
        public PrintOutputLocation AllDepartmentOutput { get; set; }
        public PrintOutputLocation DepartmentPluClerkOutput { get; set; }
        public PrintOutputLocation AllClerkOutput { get; set; }
        public PrintOutputLocation FinancialOutput { get; set; }
        public NormalCompressed PrintStyle { get; set; }
        /// <summary>
        /// ZeroSkip, FinancialReportBOnTable and ClerkSelfInvoice are plain YesNo switches not tied
        /// to any output property.
        /// </summary>
        public YesNo ZeroSkip { get; set; }
        public YesNo FinancialReportBOnTable { get; set; }
        public YesNo ClerkSelfInvoice { get; set; }
    }
}
