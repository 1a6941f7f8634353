namespace MDMS_Common.DTO.Configuration.KeyboardLayout
{
    /// <summary>
    /// The keyboard layout part of a register's programming.
    /// </summary>
    public class KeyboardLayoutConfiguration
    {
        public KeyboardLayoutConfiguration()
        {
            KeyMap = new KeyMap();
        }

        public KeyMap KeyMap { get; set; }
    }
}
