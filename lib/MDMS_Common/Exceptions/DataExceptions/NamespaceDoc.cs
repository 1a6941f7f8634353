namespace MDMS_Common.Exceptions.DataExceptions
{
    /// <summary>
    /// Exceptions on invalid data. The namespace is imported by the program; it holds no types yet.
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}
