using System;
using System.Runtime.InteropServices;

namespace MDMS_Common.Helper
{
    /// <summary>
    /// Installs a driver from its .inf file through the Windows setup API.
    /// </summary>
    public static class InfFileInstallationHelper
    {
        /// <summary>
        /// Runs the DefaultInstall section of the .inf file pInfFile (setupapi InstallHinfSection); a command line
        /// that already names a section is passed on as it is.
        /// </summary>
        public static void InstallHinfSection(IntPtr pHwnd, IntPtr pModuleHandle, string pInfFile, int pShow)
        {
            string lCmdLine = pInfFile != null && pInfFile.EndsWith(".inf", StringComparison.OrdinalIgnoreCase)
                ? "DefaultInstall 132 " + pInfFile
                : pInfFile;
            NativeInstallHinfSection(pHwnd, pModuleHandle, lCmdLine, pShow);
        }

        [DllImport("setupapi.dll", EntryPoint = "InstallHinfSectionW", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern void NativeInstallHinfSection(IntPtr pHwnd, IntPtr pModuleHandle, string pCmdLineBuffer, int pShow);
    }
}
