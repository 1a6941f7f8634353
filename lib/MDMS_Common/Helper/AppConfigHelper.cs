using System;
using System.Configuration;
using System.IO;
using MDMS_Common.AppConfigurations;

namespace MDMS_Common.Helper
{
    /// <summary>
    /// Reads the appSettings of App.config. Every call reads the setting again, so a changed setting (e.g. a test
    /// pointing the data folder at a temporary directory) takes effect at once.
    /// </summary>
    public static class AppConfigHelper
    {
        /// <summary>
        /// The value of an appSetting, or null.
        /// </summary>
        public static string ReadSetting(string pKey)
        {
            return ConfigurationManager.AppSettings[pKey];
        }

        /// <summary>
        /// The full path of a folder. Settings may hold environment variables (%LOCALAPPDATA%) and paths relative
        /// to the program folder. Without a data folder setting the data lie in %LOCALAPPDATA%\MDMS.
        /// </summary>
        public static string ReadDirectory(DirectoryType pType)
        {
            switch (pType)
            {
                case DirectoryType.Program:
                    return AppContext.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
                case DirectoryType.APPLICATION_BASE:
                case DirectoryType.Default:
                    return ReadPath(AppSettingKey.DataDirectory)
                           ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "MDMS");
                case DirectoryType.Temporary:
                    return ReadPath(AppSettingKey.TemporaryDirectory)
                           ?? Path.Combine(ReadDirectory(DirectoryType.Default), Constants.DirectoryName.Temp);
                case DirectoryType.Update:
                    return ReadPath(AppSettingKey.UpdateDirectory)
                           ?? Path.Combine(ReadDirectory(DirectoryType.Default), "Update");
                default:
                    throw new ArgumentOutOfRangeException("pType");
            }
        }

        private static string ReadPath(string pKey)
        {
            string lValue = ReadSetting(pKey);
            if (string.IsNullOrWhiteSpace(lValue))
            {
                return null;
            }
            lValue = Environment.ExpandEnvironmentVariables(lValue.Trim());
            return Path.GetFullPath(lValue, ReadDirectory(DirectoryType.Program))
                       .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
        }
    }
}
