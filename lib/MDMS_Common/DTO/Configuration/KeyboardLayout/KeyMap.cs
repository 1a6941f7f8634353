using System.Collections.Generic;

namespace MDMS_Common.DTO.Configuration.KeyboardLayout
{
    /// <summary>
    /// The programmed keys of a keyboard.
    /// </summary>
    public class KeyMap : List<KeyboardKey>
    {
    }
}
