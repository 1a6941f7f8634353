using System.Collections.Generic;
using MDMS_Common.DTO.Configuration.KeyboardLayout;

namespace MDMS_Common.DTO.Configuration.Metadata
{
    /// <summary>
    /// The keyboard of a register model: X columns by Y rows of keys, its fixed (reserved) keys,
    /// the article levels and how many keys may carry a fixed article or department.
    /// </summary>
    public class KeyboardLayoutMetadata
    {
        public KeyboardLayoutMetadata()
        {
            ReservedKeys = new List<KeyboardKey>();
        }

        public int X { get; set; }
        public int Y { get; set; }
        public bool KeyboardLayoutIsProgrammable { get; set; }
        public int MaxPluLevel { get; set; }
        public int MaxNumberPluKeys { get; set; }
        public int MaxNumberDepartmentKeys { get; set; }

        /// <summary>Fixed keys; each names its position and its KeyboardKeyType.</summary>
        public List<KeyboardKey> ReservedKeys { get; set; }
    }
}
