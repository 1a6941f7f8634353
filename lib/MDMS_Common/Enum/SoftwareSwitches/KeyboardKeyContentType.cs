namespace MDMS_Common.Enum.SoftwareSwitches
{
    /// <summary>
    /// What a programmable keyboard key carries: a fixed article, a fixed department or a function.
    /// </summary>
    public enum KeyboardKeyContentType
    {
        Plu,
        Department,
        Function
    }
}
