using Common_Journal.General.Enumerals;

namespace MDMS_Common.DTO.Cashregister.KeyboardType
{
    /// <summary>
    /// The keyboard of a register in the form the loader wizard works with; it converts to and from the model
    /// library's KeyboardMetadata.
    /// </summary>
    public class KeyboardTypeDTO
    {
        public KeyboardKeyType KeyboardKeyType { get; set; }

        public static implicit operator KeyboardMetadata(KeyboardTypeDTO pKeyboardType)
        {
            return pKeyboardType == null ? null : new KeyboardMetadata { KeyboardKeyType = pKeyboardType.KeyboardKeyType };
        }

        public static implicit operator KeyboardTypeDTO(KeyboardMetadata pKeyboardType)
        {
            return pKeyboardType == null ? null : new KeyboardTypeDTO { KeyboardKeyType = pKeyboardType.KeyboardKeyType };
        }
    }
}
