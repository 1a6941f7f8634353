namespace MDMS_Common.DTO.Export
{
    using MDMS_Common.DTO.Cashregister;
    using MDMS_Common.Enum.SoftwareSwitches;

    /// <summary>
    /// What to export of a register, how and where to.
    /// </summary>
    public class ExportParamterDTO
    {
        public CashRegister CashRegisterToExport { get; set; }

        public ExportFileFormat ExportFileFormat { get; set; }

        /// <summary>The folder the export file is written to.</summary>
        public string ExportDirectory { get; set; }
    }
}
