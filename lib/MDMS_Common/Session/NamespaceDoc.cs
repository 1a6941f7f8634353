namespace MDMS_Common.Session
{
    /// <summary>
    /// State of a user session. The namespace is imported by the program; it holds no types yet.
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}
