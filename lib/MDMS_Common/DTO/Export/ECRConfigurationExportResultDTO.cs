namespace MDMS_Common.DTO.Export
{
    /// <summary>
    /// The file a configuration export wrote.
    /// </summary>
    public class ECRConfigurationExportResultDTO : ExportResult
    {
    }
}
