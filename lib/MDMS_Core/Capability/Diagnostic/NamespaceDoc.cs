namespace MDMS_Core.Capability.Diagnostic
{
    /// <summary>
    /// Diagnostic capabilities of registers. The namespace is imported by the program; it holds no types yet.
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}
