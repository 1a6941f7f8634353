namespace MDMS_Common.DTO.Journal
{
    /// <summary>
    /// Register journals; the journal model itself is in Common_Journal.JournalModels. The namespace is imported by the program; it holds no types yet.
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}
