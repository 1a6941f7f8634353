using System.Collections.Generic;

namespace MDMS_Common.DTO.Cashregister.KeyboardType
{
    /// <summary>
    /// The keyboards available for a register model.
    /// </summary>
    public class KeyboardTypeList : List<KeyboardMetadata>
    {
        /// <summary>
        /// True when a keyboard of the same key type is in the list.
        /// </summary>
        public bool ContainsKeyboardType(KeyboardMetadata pKeyboardType)
        {
            return pKeyboardType != null && Exists(p => p != null && p.KeyboardKeyType == pKeyboardType.KeyboardKeyType);
        }
    }
}
