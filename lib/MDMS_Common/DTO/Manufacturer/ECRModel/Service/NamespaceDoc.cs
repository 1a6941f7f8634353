namespace MDMS_Common.DTO.Manufacturer.ECRModel.Service
{
    /// <summary>
    /// Service data of register models; the model library is in MDMS_Common.DTO.Cashregister.ECRModel. The namespace is imported by the program; it holds no types yet.
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}
