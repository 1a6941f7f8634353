namespace MDMS_Common.Enum.SoftwareSwitches
{
    /// <summary>
    /// Fixed keys of a register keyboard; a key of such a type is reserved and cannot be programmed.
    /// The names of both keyboard views are kept.
    /// </summary>
    public enum KeyboardKeyType
    {
        None,
        Reserved,
        Up,
        Down,
        Left,
        Right,
        ArrowUp,
        ArrowDown,
        ArrowLeft,
        ArrowRight,
        Num0,
        Num00,
        Num1,
        Num2,
        Num3,
        Num4,
        Num5,
        Num6,
        Num7,
        Num8,
        Num9,
        Key0,
        DoubleZero,
        Key1,
        Key2,
        Key3,
        Key4,
        Key5,
        Key6,
        Key7,
        Key8,
        Key9,
        Comma,
        Komma,
        ReceiptOnOff,
        ReceiptBack,
        TransactionOn,
        TransactionBack
    }
}
