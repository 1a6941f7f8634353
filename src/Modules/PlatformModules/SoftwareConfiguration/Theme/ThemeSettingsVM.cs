/*
 * Settings section for themes within the software configuration. The theme list is loaded from the
 * configuration service on first read, and a change of the selected theme makes the owning
 * configuration store itself.
 */
using MDMS_GUI.DataAccess;
using MDMS_GUI.ViewModel.Common;

namespace MDMS_GUI.ViewModel.Modules.PlatformModules.SoftwareConfiguration.Theme
{
    public class ThemeSettingsVM : ABaseVM
    {
        #region Fields

        private ThemeListVM mThemeList;

        #endregion
        #region Constructor

        private SoftwareConfigurationVM Owner { get; set; }

        public ThemeSettingsVM(SoftwareConfigurationVM pOwner)
        {
            Owner = pOwner;
        }

        #endregion
        #region Props

        public ThemeListVM ThemeList
        {
            get
            {
                if(mThemeList == null)
                {
                    mThemeList = new ThemeListVM(MDMS_Core.Service.ServiceFactory.Instance.SoftwareConfigurationService.GetThemes());
                    // The handler is attached after the list is built, so selecting the first
                    // theme while loading does not trigger a store. Only selection changes made
                    // after that reach Owner.Store.
                    mThemeList.SelectedItemChanged += ThemeChangedHandler;
                }
                return mThemeList;
            }
            set
            {
                mThemeList = value;
                ThrowPropertyChangedEvent("ThemeList");
            }
        }

        #endregion
        #region Methods

        private void ThemeChangedHandler(object pSender, GUI_Common_Journal.Common.ListViewModel.ListVM<ThemeVM>.SelectedItemChangedEventArgs pArgs)
        {
            Owner.Store();
        }

        public void SelectThemeByName(string pThemeName)
        {
            ThemeList.SelectThemeByName(pThemeName);
        }

        #endregion
    }
}
