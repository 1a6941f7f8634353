namespace MDMS_Common.Enum.Common
{
    /// <summary>
    /// External function codes of register functions that the program treats specially; the value is
    /// the code the register uses (FunctionDTO.ExternalFunctionCode).
    /// </summary>
    public enum FunctionKeyCode
    {
        /// <summary>Article entry by number ("Function_PluKey"): a key with it lifts the limit of fixed article keys.</summary>
        PLU_BY_NUMBER = 31
    }
}
