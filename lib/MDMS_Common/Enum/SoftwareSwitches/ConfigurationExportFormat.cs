namespace MDMS_Common.Enum.SoftwareSwitches
{
    /// <summary>
    /// Formats a register configuration is exported in.
    /// </summary>
    public enum ConfigurationExportFormat
    {
        /// <summary>Every value of the configuration, as a table a spreadsheet opens.</summary>
        Detailed
    }
}
