using Common_Journal.General.Enumerals;

namespace MDMS_Common.DTO.Cashregister.KeyboardType
{
    /// <summary>
    /// A keyboard a register model is built with.
    /// </summary>
    public class KeyboardMetadata
    {
        public KeyboardKeyType KeyboardKeyType { get; set; }

        public override string ToString()
        {
            return KeyboardKeyType.ToString();
        }
    }
}
