// Stand-in for the Swissbit TSE SDK (a device no registry serves): recognises a Swissbit TSE by the
// information file its flash storage shows in its root.
using System.IO;

namespace SwissBit.Helper
{
    public static class SwissbitTSEDetector
    {
        /// <summary>
        /// The file a Swissbit TSE shows in the root of its storage.
        /// </summary>
        public const string TSEInfoFileName = "TSE_INFO.DAT";

        /// <summary>
        /// True when the storage (a drive root or folder path) holds TSE_INFO.DAT.
        /// </summary>
        public static bool IsSwissbitTSE(string pStorageName)
        {
            return !string.IsNullOrEmpty(pStorageName) && File.Exists(Path.Combine(pStorageName, TSEInfoFileName));
        }
    }
}
