using System;
using System.IO;
using Common_Journal.General.StatusReporting;
using MDMS_Common.AppConfigurations;
using MDMS_Common.Constants;
using MDMS_Common.DTO.SoftwareConfiguration;
using MDMS_Common.DTO.SoftwareConfiguration.Theme;
using MDMS_Common.DTO.System;
using MDMS_Common.Helper;
using MDMS_Core.Service.Helper;
using MDMS_Helper_Versioning.DataTypes;

namespace MDMS_Core.Service
{
    /// <summary>
    /// Information on the running program (from App.config) and the user's settings (SoftwareConfiguration.json in
    /// the data folder).
    /// </summary>
    public class SoftwareConfigurationService : AStatusReportingComponent
    {
        /// <summary>
        /// The product variant this build is. The Professional edition is a purchase this build does not hold,
        /// so nothing in the program changes it and no setting is read for it.
        /// </summary>
        public ProductVariant ProductVariant { get; set; } = ProductVariant.Mdms;

        /// <summary>
        /// Version and release stage from the appSettings "Version" and "ReleaseStadium" (a missing or unreadable
        /// stage counts as Release), and the build's product variant.
        /// </summary>
        public SoftwareInformationDTO GetSoftwareInformation()
        {
            SoftwareRelease.ReleaseStadium lStadium;
            if (!Enum.TryParse(AppConfigHelper.ReadSetting(AppSettingKey.ReleaseStadium), true, out lStadium))
            {
                lStadium = SoftwareRelease.ReleaseStadium.Release;
            }
            return new SoftwareInformationDTO
            {
                Version = Helper_Versioning.DataTypes.SoftwareVersionNumber.Parse(AppConfigHelper.ReadSetting(AppSettingKey.Version))
                          ?? new Helper_Versioning.DataTypes.SoftwareVersionNumber(),
                Stadium = lStadium,
                ProductVariant = ProductVariant
            };
        }

        /// <summary>
        /// The stored settings, or new ones when none are stored; the software information is always the
        /// running program's.
        /// </summary>
        public SoftwareConfigurationDTO GetSoftwareConfiguration()
        {
            SoftwareConfigurationDTO lResult = JsonFile.Read<SoftwareConfigurationDTO>(ConfigurationFile) ?? new SoftwareConfigurationDTO();
            lResult.SoftwareInformation = GetSoftwareInformation();
            return lResult;
        }

        /// <summary>
        /// Stores the settings and returns them as they are read back.
        /// </summary>
        public SoftwareConfigurationDTO Store(SoftwareConfigurationDTO pConfiguration)
        {
            if (pConfiguration == null)
            {
                throw new ArgumentNullException("pConfiguration");
            }
            JsonFile.Write(ConfigurationFile, pConfiguration);
            return GetSoftwareConfiguration();
        }

        /// <summary>
        /// The themes the program brings: resource dictionaries in its Themes folder.
        /// </summary>
        public ThemeList GetThemes()
        {
            return new ThemeList
            {
                new ThemeDTO { Name = "Standard", Source = "pack://application:,,,/MDMS_GUI;component/Themes/Standard.xaml" },
                new ThemeDTO { Name = "Dunkel", Source = "pack://application:,,,/MDMS_GUI;component/Themes/Dunkel.xaml" }
            };
        }

        private static string ConfigurationFile
        {
            get { return Path.Combine(AppConfigHelper.ReadDirectory(DirectoryType.Default), DirectoryName.SoftwareConfiguration); }
        }
    }
}
