using System.Runtime.InteropServices;

namespace MDMS_Core.Service.System
{
    /// <summary>
    /// Calls into the Windows API.
    /// </summary>
    public static class Win32Call
    {
        /// <summary>
        /// Registers a window message, e.g. "QueryCancelAutoPlay", and returns its number.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern uint RegisterWindowMessage(string pMessage);
    }
}
