namespace Common_Journal.Storage.General
{
    /// <summary>
    /// Kind of a storage that journal data is read from.
    /// </summary>
    public enum StorageType
    {
        /// <summary>A removable drive (USB stick, SD card).</summary>
        USB,
        /// <summary>A drive or folder that holds TSE export files (BSI TAR, *.tar).</summary>
        File_BsiTar,
        /// <summary>A local folder given by its path.</summary>
        Local
    }
}
