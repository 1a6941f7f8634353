namespace MDMS_Common.DTO.Export
{
    using MDMS_Common.DTO.Cashregister;
    using MDMS_Common.DTO.Configuration;
    using MDMS_Common.Enum.SoftwareSwitches;

    /// <summary>
    /// What to export of a register configuration and how.
    /// </summary>
    public class ConfigurationExportParameter
    {
        public ConfigurationExportFormat Format { get; set; }

        public CashRegister Register { get; set; }

        public CashregisterConfiguration ConfigurationToExport { get; set; }
    }
}
