namespace MDMS_Common.Event.Window
{
    /// <summary>
    /// Events of program windows. The namespace is imported by the program; it holds no types yet.
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}
