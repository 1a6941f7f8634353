/*
 * Main window view model that holds every application module, tracks which one is shown, and keeps
 * the window enabled or disabled in step with the progress reported by the data facade. Switch
 * requests arrive from the main menu and from changeable modules, and all of them end in
 * ChangeModule. ChangeModule reads the register currently picked in the main menu's browser, hands
 * it to every cash-register module, lets each module refresh whether it is usable, and then
 * selects and initialises the module whose enum matches. The constructor builds the menu, then the
 * modules, then shows the main screen, so the first switch can already read the menu's browser.
 */
using System.Collections.ObjectModel;
using Common_Journal.General.StatusReporting;
using GUI_Common_Journal.Status;
using MDMS_Common.Enum;
using MDMS_GUI.DataAccess;
using MDMS_GUI.ViewModel.Components.LoadingAnimation;
using MDMS_GUI.ViewModel.Modules.CashregisterModules.BasicDataEditor;
using MDMS_GUI.ViewModel.Modules.CashregisterModules.CashRegisterConfigurator;
using MDMS_GUI.ViewModel.Modules.CashregisterModules.CashRegisterEditor;
using MDMS_GUI.ViewModel.Modules.CashregisterModules.Document;
using MDMS_GUI.ViewModel.Modules.CashregisterModules.JournalViewer;
using MDMS_GUI.ViewModel.Modules.Common;
using MDMS_GUI.ViewModel.Modules.PlatformModules.DataLoader;
using MDMS_GUI.ViewModel.Modules.PlatformModules.MainMenu;
using MDMS_GUI.ViewModel.Modules.PlatformModules.MainScreen;
using AChangeableModule = MDMS_GUI.ViewModel.Modules.Common.AChangeableModule;

namespace MDMS_GUI.ViewModel
{
    /// <summary>
    /// Root view model; it reports loading status through its base class and owns the Status
    /// display that StatusChangedHandler creates on demand.
    /// </summary>
    public sealed class MainVM : ALoadingStatusReportingGUIComponentVM
    {
        #region Fields
        /// <summary>
        /// Created lazily by the LoadingAnimation getter, not in the constructor.
        /// </summary>
        private LoadingAnimationVM mLoadingAnimation;
        private MainMenuVM mMainMenu;
        /// <summary>
        /// Filled once by InitModules with one instance of each module, all given this view model
        /// as their owner.
        /// </summary>
        private ObservableCollection<AModule> mModules;
        /// <summary>
        /// The module currently shown; ChangeModule writes it through the property so bindings are
        /// notified.
        /// </summary>
        private AModule mSelectedModule;
        #endregion

        #region Con-Decon-structur
        public MainVM()
        {
            // The facade is a singleton, so it keeps a reference to this handler for as long as it
            // raises StatusChanged.
            DataFacade.Instance.StatusChanged += StatusChangedHandler;

            // Assigned before InitModules and the first ChangeModule so that
            // GetSelectedCashregister can reach the menu's register browser.
            MainMenu = new MainMenuVM(this);

            InitModules();

            if (MainMenu != null)
            {
                // Menu selections arrive through ChangeModuleHandler, the same path the changeable
                // modules use.
                MainMenu.ChangeModule += ChangeModuleHandler;
            }

            // Start page; with no register picked yet, cash-register modules receive null as their
            // selected register.
            ChangeModule(SoftwareSwitches.Module.MainScreen);
        #endregion
        }

        #region Methods
        /// <summary>
        /// A missing main process counts as finished, and so does one at exactly 100 percent; at 99
        /// the window stays disabled.
        /// </summary>
        private static bool ProcessEnded(ProcessInformation pMainProcess)
        {
            return ((pMainProcess == null) || (pMainProcess.InPercent == 100));
        }

        /// <summary>
        /// Three outcomes: no arguments hides the status and enables the window, a finished main
        /// process does the same after showing the final status, and any other state disables the
        /// window and shows the status.
        /// </summary>
        private void StatusChangedHandler(object pSender, AStatusReportingComponent.StatusChangedEventArgs pArgs)
        {
            // Status is created on first use so that every later branch can call into it.
            if (Status == null)
            {
                Status = new ProcessStatusVM();
            }

            if (pArgs == null)
            {
                Status.SetInvisible();
                SetEnabled();
                return;
            }

            // The status is updated before the ended check, so a finished process still has its
            // final values set before it is hidden.
            Status.SetStatus(pArgs);

            if (ProcessEnded(pArgs.MainProcess))
            {
                SetEnabled(true);
                if (Status == null)
                {
                    Status = new ProcessStatusVM();
                }
                Status.SetInvisible();
                return;
            }

            // While a process is still running, the window is disabled so the user cannot start
            // other work.
            SetDisabled();
            if (Status == null)
            {
                Status = new ProcessStatusVM();
            }
            Status.SetVisible();
        }

        /// <summary>
        /// Shared by the main menu and by every changeable module; null arguments are ignored.
        /// </summary>
        private void ChangeModuleHandler(object pPsender, AChangeableModule.ChangeModuleEventArgs pPargs)
        {
            if (pPargs == null)
            {
                return;
            }

            ChangeModule(pPargs.Module);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Lazily creates the animation with this view model as its owner on first read; assigning
        /// a new one raises PropertyChanged.
        /// </summary>
        public LoadingAnimationVM LoadingAnimation
        {
            get
            {
                if (mLoadingAnimation == null)
                {
                    mLoadingAnimation = new LoadingAnimationVM(this);
                }
                return mLoadingAnimation;
            }
            set
            {
                mLoadingAnimation = value;
                ThrowPropertyChangedEvent("LoadingAnimation");
            }
        }

        public MainMenuVM MainMenu
        {
            get
            {
                return mMainMenu;
            }
            set
            {
                mMainMenu = value;
                ThrowPropertyChangedEvent("MainMenu");
            }
        }

        public ObservableCollection<AModule> Modules
        {
            get
            {
                return mModules;
            }
            set
            {
                mModules = value;
                ThrowPropertyChangedEvent("Modules");
            }
        }

        public AModule SelectedModule
        {
            get
            {
                return mSelectedModule;
            }
            set
            {
                mSelectedModule = value;
                ThrowPropertyChangedEvent("SelectedModule");
            }
        }
        #endregion

        /// <summary>
        /// Returns the first non-null module whose enum equals pType, or null when Modules is null
        /// or nothing matches.
        /// </summary>
        public AModule GetModuleByType(SoftwareSwitches.Module pType)
        {
            if (Modules != null)
            {
                foreach (AModule module in Modules)
                {
                    if ((module == null) ||
                        (module.ModuleNameAsEnum != pType))
                    {
                        continue;
                    }

                    return module;
                }
            }

            return null;
        }

        /// <summary>
        /// Adds the eight modules in a fixed order, then connects the ones that can request a
        /// switch themselves.
        /// </summary>
        private void InitModules()
        {
            Modules = new ObservableCollection<AModule>
                          {
                              new DataLoaderVM(this),
                              new CashRegisterEditorVM(this),
                              new JournalViewerModuleVM(this),
                              new MainScreenVM(this),
                              new MDMS_GUI.ViewModel.Modules.PlatformModules.SoftwareConfiguration.MainVM(this),
                              new CashRegisterConfiguratorVM(this),
                              new MDMS_GUI.ViewModel.Modules.CashregisterModules.BasicDataEditor.MainVM(this),
                              new MDMS_GUI.ViewModel.Modules.CashregisterModules.Document.MainVM(this)
                          };

            foreach (AModule module in Modules)
            {
                // Only modules derived from AChangeableModule have a ChangeModule event; the
                // others cannot ask for a switch.
                if (!(module is MDMS_GUI.ViewModel.Modules.Common.AChangeableModule))
                {
                    continue;
                }

                ((MDMS_GUI.ViewModel.Modules.Common.AChangeableModule) module).ChangeModule += ChangeModuleHandler;
            }
        }

        public void ChangeModule(SoftwareSwitches.Module pModule, string pSelectTab = "")
        {
            // Read once before the loop so that every cash-register module gets the same register,
            // or null when none is picked.
            MDMS_GUI.ViewModel.Components.CashRegister.CashRegisterVM register = GetSelectedCashregister();

            if (Modules != null)
            {
                foreach (AModule module in Modules)
                {
                    if (module == null)
                    {
                        continue;
                    }

                    // Every cash-register module gets the register, not only the one being
                    // selected, so a later switch finds it already set.
                    if (module is MDMS_GUI.ViewModel.Modules.Common.ACashregisterModule)
                    {
                        ((MDMS_GUI.ViewModel.Modules.Common.ACashregisterModule) module).SelectedCashregister = register;
                    }

                    // Runs for every non-null module before the name check, so usability is
                    // refreshed even for modules that stay hidden.
                    module.SetIsUseable();
                    if (module.ModuleNameAsEnum != pModule)
                    {
                        continue;
                    }

                    // If no module matches, SelectedModule keeps its old value; if several
                    // matched, each would be initialised and the last would remain selected.
                    SelectedModule = module;
                    module.Init(false);
                }
            }
        }

        /// <summary>
        /// Returns null when the main menu or its register browser has not been created.
        /// </summary>
        public MDMS_GUI.ViewModel.Components.CashRegister.CashRegisterVM GetSelectedCashregister()
        {
            if ((MainMenu != null) &&
                (MainMenu.CashRegisterBrowser != null))
            {
                return MainMenu.CashRegisterBrowser.GetSelectedRegister();
            }
            return null;
        }
    }
}
