/*
 * Registers the settings module with its owner under the SoftwareConfiguration switch, together
 * with the view it shows, localized caption and description keys, and an empty icon path. The
 * settings are fetched from DataFacade on the first read and then cached. Init does nothing, and
 * the module always reports itself usable.
 */
using MDMS_GUI.DataAccess;
using MDMS_GUI.ViewModel.Modules.Common;

namespace MDMS_GUI.ViewModel.Modules.PlatformModules.SoftwareConfiguration
{
    /// <summary>
    /// The module of the program's settings: storages and theme.
    /// </summary>
    public class MainVM : APlatformModule
    {
        #region Fields
        private SoftwareConfigurationVM mSoftwareConfiguration;
        #endregion

        #region Constructor
        public MainVM(ViewModel.MainVM pOwner)
            : base(SoftwareSwitches.Module.SoftwareConfiguration, new MainView(), pOwner)
        {
            SetCaption("Module_Softwareconfiguration_Caption");
            SetDescription("Module_Softwareconfiguration_Description");
            IconPath = "";
        }
        #endregion

        #region Properties
        /// <summary>
        /// The stored settings, read on the first read.
        /// </summary>
        public SoftwareConfigurationVM SoftwareConfiguration
        {
            // Cached after the first read, so every later read shares one instance, including its
            // unsaved edits.
            get { return mSoftwareConfiguration ?? (mSoftwareConfiguration = DataFacade.Instance.GetSoftwareConfiguration()); }
        }
        #endregion

        #region Methods
        public override void Init(bool pForceInitialization = false)
        {
        }

        public override void SetIsUseable()
        {
            SetIsUseable(true, "");
        }
        #endregion
    }
}
