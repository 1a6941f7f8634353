/*
 * Adds module-switch requests to the module base class. A module does not switch itself; it raises
 * ChangeModule carrying the target module and an optional sub-component name for its subscribers
 * to act on. SwitchToThisModuleCommand requests this module and is enabled only while IsUseable is
 * true. ModuleChangeCommand takes a command parameter whose text names a module enum member and
 * requests that module. Both commands are created lazily on first read and can be replaced through
 * setters that notify bindings.
 */
using MDMS_Common.Enum.SoftwareSwitches;
using MDMS_GUI.LanguageManager;
using MDMS_GUI.ViewModel.Common;
using MDMS_GUI.ViewModel.Components.CashRegister;
using MDMS_GUI.ViewModel.Components.ModuleSelector;
using System;
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Modules.Common
{
    public abstract class AChangeableModule
        : AModule
    {
        private RelayCommand mSwitchToThisModuleCommand;
        private RelayCommand mModuleChangeCommand;

        protected AChangeableModule(MDMS_Common.Enum.SoftwareSwitches.Module pModuleNameAsEnum, UserControl pMainView, MainVM pOwner)
            : base(pModuleNameAsEnum, pMainView, pOwner)
        {
            
        }


        public delegate void ChangeModuleEvent(object pSender, ChangeModuleEventArgs pArgs);
        public event ChangeModuleEvent ChangeModule;

        public void OnChangeModule(ChangeModuleEventArgs pPargs)
        {
            var handler = ChangeModule;
            if (handler != null)
            {
                handler.Invoke(this, pPargs);
            }
        }

        /// <summary>
        /// pSubComponent defaults to an empty string, so switches requested through this method
        /// carry "" rather than null as the sub-component name.
        /// </summary>
        protected void ThrowChangeModuleEvent(MDMS_Common.Enum.SoftwareSwitches.Module pModule, string pSubComponent = "")
        {
            OnChangeModule(new ChangeModuleEventArgs()
            {
                Module = pModule,
                SubComponentName = pSubComponent
            });
        }


        public class ChangeModuleEventArgs
        {
            public MDMS_Common.Enum.SoftwareSwitches.Module Module { get; set; }
            /// <summary>
            /// ModuleChangeCommandExecute sets only Module, so events from that command leave
            /// SubComponentName null.
            /// </summary>
            public string SubComponentName { get; set; }
        }

        public RelayCommand SwitchToThisModuleCommand
        {
            get { return mSwitchToThisModuleCommand ?? (mSwitchToThisModuleCommand = new RelayCommand((SwitchToThisModuleCommandExecute), (SwitchToThisModuleCommandCanExecute))); }

            set
            {
                mSwitchToThisModuleCommand = value;
                ThrowPropertyChangedEvent("SwitchToThisModuleCommand");
            }
        }

        private void SwitchToThisModuleCommandExecute(object pObj)
        {
            ThrowChangeModuleEvent(ModuleNameAsEnum);
        }

        private bool SwitchToThisModuleCommandCanExecute(object pObj)
        {
            // Because this reads IsUseable, a module marked unusable through SetIsUseable(false,
            // ...) disables its own switch command.
            return IsUseable;
        }

        public RelayCommand ModuleChangeCommand
        {
            get { return mModuleChangeCommand ?? (mModuleChangeCommand = new RelayCommand((ModuleChangeCommandExecute), (ModuleChangeCommandCanExecute))); }

            set
            {
                mModuleChangeCommand = value;
                ThrowPropertyChangedEvent("ModuleChangeCommand");
            }
        }

        private void ModuleChangeCommandExecute(object pObj)
        {
            // Any object is accepted as parameter and its ToString text is parsed; a null
            // parameter or empty text ends the command without raising anything.
            var parsedString = pObj != null ? pObj.ToString() : null;
            if (String.IsNullOrEmpty(parsedString))
            {
                return;
            }

            MDMS_Common.Enum.SoftwareSwitches.Module moduleNameAsEnum = 0;

            try
            {
                // Enum.Parse without the ignoreCase argument is case-sensitive, and it also
                // accepts a numeric string or a comma-separated list of names. An unknown name
                // throws and lands in the catch below.
                moduleNameAsEnum = (MDMS_Common.Enum.SoftwareSwitches.Module) Enum.Parse(typeof(MDMS_Common.Enum.SoftwareSwitches.Module), parsedString);
            }
            catch (Exception e)
            {
                // A failed parse is only logged; no ChangeModule event is raised.
                Log.Error(e);
                return;
            }

            OnChangeModule(new ChangeModuleEventArgs()
            {
                Module = moduleNameAsEnum
            });
        }

        private static bool ModuleChangeCommandCanExecute(object pObj)
        {
            return true;
        }
    }
}
