namespace MDMS_Common.DTO.Configuration.Text.Contend
{
    /// <summary>
    /// First-commit files import this namespace (using lines only); no type of it is used.
    /// </summary>
    public static class NamespaceDoc
    {
    }
}
