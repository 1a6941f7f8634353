namespace Common_Journal.General.Enumerals
{
    /// <summary>
    /// Kind of keyboard a register model is built with: flat (membrane) or raised keys (Hubtastatur).
    /// </summary>
    public enum KeyboardKeyType
    {
        NOT_SPECIFIED,
        Flat,
        Hub
    }
}
