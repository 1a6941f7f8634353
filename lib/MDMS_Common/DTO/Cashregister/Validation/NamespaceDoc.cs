namespace MDMS_Common.DTO.Cashregister.Validation
{
    /// <summary>
    /// Results of checking register data. The namespace is imported by the program; it holds no types yet.
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}
