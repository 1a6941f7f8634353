namespace MDMS_Common.DTO.Cashregister.Registry.FunctionCodeDefinition.EditorKind
{
    /// <summary>
    /// Editors of register function codes. The namespace is imported by the program; it holds no types yet.
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}
