namespace MDMS_Common.DTO.BackupRestore
{
    /// <summary>
    /// Backup and restore of the local store. The namespace is imported by the program; it holds no types yet.
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}
