namespace MDMS_Common.DTO.Cashregister.Documents
{
    /// <summary>
    /// Kind of a register document.
    /// </summary>
    public enum ECRDocumentType
    {
        UserManual,
        ProgrammingManual,
        NotesAndRecommendations,
        Various,
        Manual
    }
}
