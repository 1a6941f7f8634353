using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Common_Journal.General.StatusReporting;
using MDMS_Common.AppConfigurations;
using MDMS_Common.DTO;
using MDMS_Common.Enum.SoftwareSwitches;
using MDMS_Common.Helper;
using MDMS_Core.Service.Helper;
using Microsoft.Win32;

namespace MDMS_Core.Service
{
    /// <summary>
    /// The media through which registers are reached: the SD card and the USB folder.
    /// </summary>
    public class CommunicationDeviceService : AStatusReportingComponent
    {
        /// <summary>
        /// The root of a ready removable drive holding a register's INITFILE.INI, else the folder the appSetting
        /// "SDCardDirectory" names when it exists; null when neither is found.
        /// </summary>
        public string GetSDCardDevice()
        {
            foreach (DriveInfo lDrive in DriveInfo.GetDrives())
            {
                if (lDrive.DriveType == DriveType.Removable && lDrive.IsReady && ECRDataFinder.FindFromDirectory(lDrive.RootDirectory.FullName))
                {
                    return lDrive.RootDirectory.FullName;
                }
            }
            string lDirectory = AppConfigHelper.ReadSetting(AppSettingKey.SDCardDirectory);
            return !string.IsNullOrWhiteSpace(lDirectory) && Directory.Exists(lDirectory) ? lDirectory : null;
        }

        /// <summary>
        /// The number of the COM port a register is connected to: the first port of the USB serial driver
        /// (usbser) in the Windows device map; 0 means none found.
        /// </summary>
        public int GetECRComportNumber()
        {
            if (!OperatingSystem.IsWindows())
            {
                return 0;
            }
            using (RegistryKey lKey = Registry.LocalMachine.OpenSubKey(@"HARDWARE\DEVICEMAP\SERIALCOMM"))
            {
                if (lKey == null)
                {
                    return 0;
                }
                foreach (string lDevice in lKey.GetValueNames().OrderBy(p => p))
                {
                    string lPort = lKey.GetValue(lDevice) as string;
                    int lNumber;
                    if (lDevice.IndexOf("USBSER", StringComparison.OrdinalIgnoreCase) >= 0 && lPort != null
                        && lPort.StartsWith("COM", StringComparison.OrdinalIgnoreCase) && int.TryParse(lPort.Substring(3), out lNumber))
                    {
                        return lNumber;
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// The media a configuration can be transferred through.
        /// </summary>
        public List<CommunicationMedium> GetMediums()
        {
            return new List<CommunicationMedium>
            {
                new CommunicationMedium { AsEnum = ECRCommunicationMedium.SDCard, Name = "SD-Karte" },
                new CommunicationMedium { AsEnum = ECRCommunicationMedium.USB, Name = "USB" }
            };
        }
    }
}
