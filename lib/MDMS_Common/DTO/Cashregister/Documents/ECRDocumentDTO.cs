namespace MDMS_Common.DTO.Cashregister.Documents
{
    /// <summary>
    /// A document of a register model (manual, notes); the path may be relative to the program folder.
    /// </summary>
    public class ECRDocumentDTO
    {
        public string Path { get; set; }

        public string Description { get; set; }

        public ECRDocumentType ECRDocumentType { get; set; }
    }
}
