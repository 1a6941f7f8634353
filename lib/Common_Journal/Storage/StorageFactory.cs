using System.IO;
using Common_Journal.Storage.General;
using Common_Journal.Storage.GenericStorages.LocalStorage;

namespace Common_Journal.Storage
{
    /// <summary>
    /// Finds the storages of a type among the drives of this computer.
    /// </summary>
    public static class StorageFactory
    {
        /// <summary>
        /// USB: every ready removable drive. File_BsiTar: every ready removable drive whose root holds a
        /// TSE export (*.tar). Local: none, local folders are given by path.
        /// </summary>
        public static StorageList GetAll(StorageType pStorageType)
        {
            StorageList lResult = new StorageList();
            if (pStorageType == StorageType.Local)
            {
                return lResult;
            }
            foreach (DriveInfo iDrive in DriveInfo.GetDrives())
            {
                if (iDrive.DriveType != DriveType.Removable || !iDrive.IsReady)
                {
                    continue;
                }
                string lRoot = iDrive.RootDirectory.FullName;
                if (pStorageType == StorageType.File_BsiTar && !HoldsTarFile(lRoot))
                {
                    continue;
                }
                lResult.Add(new GenericLocalStorage(lRoot, pStorageType));
            }
            return lResult;
        }

        private static bool HoldsTarFile(string pFolder)
        {
            try
            {
                return Directory.GetFiles(pFolder, "*.tar", SearchOption.TopDirectoryOnly).Length > 0;
            }
            catch (IOException)
            {
                return false;
            }
            catch (System.UnauthorizedAccessException)
            {
                return false;
            }
        }
    }
}
