namespace MDMS_Common.DTO.Export
{
    /// <summary>
    /// The configuration export parameter under the name the older export selection uses.
    /// </summary>
    public class ECRConfigurationExportParameterDTO : ConfigurationExportParameter
    {
    }
}
