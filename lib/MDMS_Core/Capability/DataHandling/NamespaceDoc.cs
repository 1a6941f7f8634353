namespace MDMS_Core.Capability.DataHandling
{
    /// <summary>
    /// Data handling capabilities of registers. The namespace is imported by the program; it holds no types yet.
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}
