namespace MDMS_Common.Rks
{
    /// <summary>
    /// Data of the cash register security regulation (Registrierkassensicherheitsverordnung). The namespace is imported by the program; it holds no types yet.
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}
