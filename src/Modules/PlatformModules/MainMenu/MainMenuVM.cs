/*
 * Main menu module of the platform. It is registered under the menu switch with a vertical view
 * and lazily builds a module selector and a cash register browser for that view to bind to. The
 * selector is fed from the owning main view model's module collection, so Owner must be set before
 * that property is first read. The module has no initialization work and always reports itself
 * usable.
 */
using GUI_Common_Journal.Common;
using MDMS_GUI.ViewModel.Common;
using MDMS_GUI.ViewModel.Modules.Common;
using MDMS_GUI.ViewModel.Modules.PlatformModules.MainMenu.Views;
using MDMS_Common.Enum;
using MDMS_GUI.DataAccess;
using MDMS_GUI.ViewModel.Components.ModuleSelector;
using MDMS_GUI.ViewModel.Components.CashRegisterBrowser;

namespace MDMS_GUI.ViewModel.Modules.PlatformModules.MainMenu
{
    public class MainMenuVM : APlatformModule
    {
        #region Fields
        private CashRegisterBrowserVM mCashRegisterBrowser = null;
        private ModuleSelectorVM mModuleSelector;
        #endregion Fields
        #region Constructor

        public MainMenuVM(MainVM pOwner)
            :  base(SoftwareSwitches.Module.Menu, new VerticalView(), pOwner)
        {
            SetCaption("Hauptmenu");
            SetDescription("");
            IconPath = "";
        }

        #endregion Constructor
        #region Props

        /// <summary>
        /// Built on first read from Owner.Modules, limited to platform modules and with the main
        /// screen entry hidden. Assigning a new selector replaces it and raises the change
        /// notification.
        /// </summary>
        public ModuleSelectorVM ModuleSelector
        {
            get
            {
                if (mModuleSelector == null)
                {
                    mModuleSelector = new ModuleSelectorVM(Owner.Modules);
                    mModuleSelector.SetFilter(ModuleType.PlatformModules);
                    mModuleSelector.HideItem(SoftwareSwitches.Module.MainScreen);
                }
                return mModuleSelector;
            }
            set
            {
                mModuleSelector = value;
                ThrowPropertyChangedEvent("ModuleSelector");
            }
        }

      
        /// <summary>
        /// Gets the CashRegisterBrowser
        /// </summary>
        public CashRegisterBrowserVM CashRegisterBrowser
        {
            get
            {
                if (mCashRegisterBrowser == null)
                {
                    // The browser receives this module as its owner.
                    mCashRegisterBrowser = new CashRegisterBrowserVM(this);
                }
                return mCashRegisterBrowser;
            }
            set
            {
                mCashRegisterBrowser = value;
            }
        }
        #endregion Props

        #region InitView/UpdateView
        /// <summary>
        /// Init the View
        /// </summary>
        public override void Init(bool pForceInitialization = false)
        {
        }
        /// <summary>
        /// Always usable, with an empty text.
        /// </summary>
        public override void SetIsUseable()
        {
            SetIsUseable(true, "");
        }
        #endregion InitView/UpdateView
    }
}
