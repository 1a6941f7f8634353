namespace MDMS_Common.DTO.Cashregister.Registry.FunctionCodeDefinition.Decisions.MachineTypeSelection
{
    /// <summary>
    /// Register function codes chosen by machine type. The namespace is imported by the program; it holds no types yet.
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}
