namespace MDMS_Common.Exception
{
    /// <summary>
    /// Exceptions of the program. The namespace is imported by the program; it holds no types yet.
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}
