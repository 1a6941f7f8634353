/*
 * Main screen module of the platform. It lazily creates the view models its view binds to: the
 * software updater, the software information read through the data facade, the external
 * programming tools and the storage list. It also exposes two commands. The storage list is not
 * built here but taken from the software configuration module found through Owner. The journal
 * command uses that list's selection to decide whether switching to the platform data loader
 * module is allowed. Each lazy property keeps its value once created, and each setter replaces it
 * and raises the change notification.
 */
using System.Windows;
using MDMS_GUI.ViewModel.Common;
using MDMS_GUI.ViewModel.Modules.Common;
using MDMS_Common.Enum;
using MDMS_Core.Service;
using MDMS_GUI.DataAccess;
using GUI_Common_Journal.Storage;
using MDMS_GUI.ViewModel.Modules.PlatformModules.SoftwareConfiguration;
using System.Diagnostics;
using MDMS_GUI.ViewModel.Components.SoftwareUpdater;
using MDMS_GUI.ViewModel.Components.ExternalProgrammingTools;

namespace MDMS_GUI.ViewModel.Modules.PlatformModules.MainScreen
{
    public class MainScreenVM : APlatformModule
    {
        #region Fields
        SoftwareUpdaterVM mSoftwareUpdater = null;
        SoftwareInformationVM mSoftwareInformation;
        private ExternalProgrammingSoftwareListVM mExternalProgrammingTools;
        private MDMS_GUI.ViewModel.Common.RelayCommand mOpenBrowserCommand;
        private StorageListVM mStorages;
        RelayCommand mShowSelectedJournalDataCommand;
        #endregion

        #region Constructor

        public MainScreenVM(MainVM pOwner)
            : base(SoftwareSwitches.Module.MainScreen, new MainScreenView(), pOwner)
        {
            SetCaption("Mainscreen");
            SetDescription("");
            IconPath = "";
        }
        #endregion

        #region Props
        public override void Init(bool pForceInitialization = false)
        {
        }
        public override void SetIsUseable()
        {
           SetIsUseable(true,"");
        }
        public SoftwareUpdaterVM SoftwareUpdater
        {
            get
            {
                if (mSoftwareUpdater == null)
                {
                    mSoftwareUpdater = new SoftwareUpdaterVM();
                }
                return mSoftwareUpdater;
            }
            set
            {
                mSoftwareUpdater = value;
                ThrowPropertyChangedEvent("SoftwareUpdater");
            }
        }
        public SoftwareInformationVM SoftwareInformation
        {
            get
            {
                if (mSoftwareInformation == null)
                {
                    // Read from the data facade on first access; later reads return the cached
                    // instance.
                    mSoftwareInformation = DataFacade.Instance.GetSoftwareInformation();
                }
                return mSoftwareInformation;
            }
            set
            {
                mSoftwareInformation = value;
                ThrowPropertyChangedEvent("SoftwareInformation");
            }
        }
        public StorageListVM Storages
        {
            get
            {
                // Resolved only when Owner is set and the software configuration module is found
                // with a storage configuration. Otherwise null is returned and the lookup runs
                // again on the next read. The list object held by that module is reused, so a
                // selection made on it is seen by both modules.
                if (mStorages == null && Owner != null)
                {
                    var smVM = Owner.GetModuleByType(SoftwareSwitches.Module.SoftwareConfiguration) as PlatformModules.SoftwareConfiguration.MainVM;
                    if(smVM!=null && smVM.SoftwareConfiguration != null && smVM.SoftwareConfiguration.StorageConfig != null)
                    {
                        mStorages = smVM.SoftwareConfiguration.StorageConfig.StorageList;
                    }
                }
                return mStorages;
            }
            set
            {
                mStorages = value;
                ThrowPropertyChangedEvent("Storages");
            }
        }
        public ExternalProgrammingSoftwareListVM ExternalProgrammingTools
        {
            get
            {
                if(mExternalProgrammingTools == null)
                {
                    mExternalProgrammingTools = new ExternalProgrammingSoftwareListVM();
                }
                return mExternalProgrammingTools;
            }
            set
            {
                mExternalProgrammingTools = value;
                ThrowPropertyChangedEvent("ExternalProgrammingTools");
            }
        }
        #endregion
        /// <summary>
        /// Created on first read and then reused, so bindings always get the same command instance.
        /// </summary>
        public RelayCommand OpenBrowserCommand
        {
            get
            {
                if (mOpenBrowserCommand == null)
                {
                    mOpenBrowserCommand = new RelayCommand(OpenBrowserCommandExecute, OpenBrowserCommandCanExecute);
                }

                return mOpenBrowserCommand;
            }
        }

        void OpenBrowserCommandExecute(object pObj)
        {
            // The parameter, such as a link bound in the view, is handed to the shell as text.
            // UseShellExecute must be true for the operating system to open it with its default
            // handler instead of trying to start it as an executable. A null parameter does
            // nothing.
            if(pObj != null)
            {
                Process.Start(new ProcessStartInfo(pObj.ToString()) { UseShellExecute = true });
            }
        }
        bool OpenBrowserCommandCanExecute(object pObj)
        {
            return true;
        }

        public RelayCommand ShowSelectedJournalDataCommand
        {
            get
            {
                if (mShowSelectedJournalDataCommand == null)
                {
                    mShowSelectedJournalDataCommand = new RelayCommand(ShowSelectedJournalDataCommandExecute, ShowSelectedJournalDataCommandCanExecute);
                }
                return mShowSelectedJournalDataCommand;
            }
        }

        void ShowSelectedJournalDataCommandExecute(object pObj)
        {
            // Only raises the module change event for the platform data loader; the selected
            // storages are not passed along here.
            ThrowChangeModuleEvent(SoftwareSwitches.Module.PlatformDataloader);
        }

        bool ShowSelectedJournalDataCommandCanExecute(object pObj)
        {
            // Enabled only once Storages has been resolved and at least one storage in it is
            // selected.
            return Storages != null && Storages.AnyItemSelected;
        }
    }
}
