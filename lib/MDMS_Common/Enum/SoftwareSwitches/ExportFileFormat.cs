namespace MDMS_Common.Enum.SoftwareSwitches
{
    /// <summary>
    /// Formats a register or its journal is exported in.
    /// </summary>
    public enum ExportFileFormat
    {
        /// <summary>All stored data of a register in one package file.</summary>
        FullPackage,
        /// <summary>Journal as plain text.</summary>
        Txt,
        /// <summary>Journal as a table a spreadsheet opens (CSV).</summary>
        Excel
    }
}
