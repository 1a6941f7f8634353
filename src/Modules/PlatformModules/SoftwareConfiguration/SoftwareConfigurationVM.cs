/*
 * Holds the program's settings DTO and the view models built over it. StorageConfig and
 * ThemeSettings are created only on their first read, and the theme list then selects the theme
 * named in the DTO. ToDataTransferObject copies the selected theme's name back into the same DTO.
 * Store passes this object to DataFacade and then applies the selected theme's source to the
 * running application.
 */
using System;
using System.Windows;
using GUI_Common_Journal.Common;
using MDMS_Common.DTO.SoftwareConfiguration;
using MDMS_GUI.DataAccess;
using MDMS_GUI.ViewModel.Modules.PlatformModules.SoftwareConfiguration.StorageConfig;
using MDMS_GUI.ViewModel.Modules.PlatformModules.SoftwareConfiguration.Theme;

namespace MDMS_GUI.ViewModel.Modules.PlatformModules.SoftwareConfiguration
{
    /// <summary>
    /// The program's settings: storages and theme. Store saves them and applies the chosen theme.
    /// </summary>
    public class SoftwareConfigurationVM : ABaseVM, IConvertableViewModel<SoftwareConfigurationDTO>
    {
        #region Fields
        private StorageConfigVM mStorageConfig;
        private ThemeSettingsVM mThemeSettings;
        #endregion

        #region Con-Decon-structur
        public SoftwareConfigurationVM(SoftwareConfigurationDTO pModel)
        {
            SetValues(pModel);
        }
        #endregion

        #region Properties
        public SoftwareConfigurationDTO Model { get; set; }

        public StorageConfigVM StorageConfig
        {
            get { return mStorageConfig ?? (mStorageConfig = new StorageConfigVM()); }
        }

        /// <summary>
        /// The theme list, with the stored theme selected.
        /// </summary>
        public ThemeSettingsVM ThemeSettings
        {
            get
            {
                if (mThemeSettings == null)
                {
                    mThemeSettings = new ThemeSettingsVM(this);
                    // An empty or missing stored name leaves the selection as ThemeSettingsVM set
                    // it.
                    if (!string.IsNullOrEmpty(Model.ThemeName)) mThemeSettings.SelectThemeByName(Model.ThemeName);
                }
                return mThemeSettings;
            }
        }
        #endregion

        #region Methods
        public void SetValues(SoftwareConfigurationDTO pModel)
        {
            // A null DTO becomes an empty one, so the constructor never leaves Model null and
            // ThemeSettings can read Model.ThemeName without a check.
            Model = pModel ?? new SoftwareConfigurationDTO();
        }

        public SoftwareConfigurationDTO ToDataTransferObject()
        {
            // If the theme list was never read, or nothing is selected, the stored theme name is
            // kept unchanged.
            if (mThemeSettings != null && mThemeSettings.ThemeList.SelectedItem != null)
            {
                Model.ThemeName = mThemeSettings.ThemeList.SelectedItem.Model.Name;
            }
            return Model;
        }

        /// <summary>
        /// Stores the settings and applies the selected theme to the running program.
        /// </summary>
        public void Store()
        {
            DataFacade.Instance.StoreSoftwareConfiguration(this);
            // Without a loaded theme list, or with no selection, the theme in use stays as it is.
            ThemeVM theme = mThemeSettings == null ? null : mThemeSettings.ThemeList.SelectedItem;
            if (theme != null && !string.IsNullOrEmpty(theme.Model.Source))
            {
                ApplyTheme(theme.Model.Source);
            }
        }

        private static void ApplyTheme(string pSource)
        {
            App app = Application.Current as App;
            // Only the program's own App type can switch themes. The source may be relative or
            // absolute.
            if (app != null) app.ChangeTheme(new Uri(pSource, UriKind.RelativeOrAbsolute));
        }
        #endregion
    }
}
