namespace MDMS_Common.DTO.Localisation
{
    /// <summary>
    /// Texts in the user's language. The namespace is imported by the program; it holds no types yet.
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}
