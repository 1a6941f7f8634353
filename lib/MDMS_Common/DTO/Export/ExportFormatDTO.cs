namespace MDMS_Common.DTO.Export
{
    using MDMS_Common.Enum.SoftwareSwitches;

    /// <summary>
    /// A format a journal can be exported in.
    /// </summary>
    public class ExportFormatDTO
    {
        public ExportFileFormat AsEnum { get; set; }

        /// <summary>Language key of the format's name; the GUI replaces it with the text.</summary>
        public string Description { get; set; }

        /// <summary>Extension of the written file, e.g. ".txt".</summary>
        public string FileExtension { get; set; }
    }
}
