namespace MDMS_Common.DTO.Export
{
    using MDMS_Common.Enum.SoftwareSwitches;

    /// <summary>
    /// A format a register configuration can be exported in.
    /// </summary>
    public class ConfigurationExportFormatDTO
    {
        public ConfigurationExportFormat AsEnum { get; set; }

        public string Name { get; set; }
    }
}
