namespace MDMS_Common.DTO.Configuration.CashRegister
{
    /// <summary>
    /// First-commit files import this namespace (using lines only); no type of it is used.
    /// </summary>
    public static class NamespaceDoc
    {
    }
}
