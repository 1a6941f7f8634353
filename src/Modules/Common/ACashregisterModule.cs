/*
 * Base for modules that work on one cash register. At construction it takes the register currently
 * selected in the owner's main-menu register browser and tags itself as a cash-register module.
 * Assigning SelectedCashregister raises CashregisterChanged, so subclasses and listeners can react
 * to a different register. The reopen command asks the owner to switch to the register browser so
 * another register can be picked.
 */
using GUI_Common_Journal.Common;
using MDMS_Common.Enum.SoftwareSwitches;
using MDMS_GUI.LanguageManager;
using MDMS_GUI.ViewModel.Components.CashRegister;
using MDMS_GUI.ViewModel.Components.ModuleSelector;
using System;
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Modules.Common
{
    public abstract class ACashregisterModule 
        :AChangeableModule
    {
        private CashRegisterVM mSelectedCashregister;
        private RelayCommand mReselectCashregisterCommand;

        /// <inheritdoc />
        protected ACashregisterModule(MDMS_Common.Enum.SoftwareSwitches.Module pModuleNameAsEnum, UserControl pMainView, MainVM pOwner)
            : base(pModuleNameAsEnum, pMainView, pOwner)
        {


            if (pOwner == null)
            {
                throw new ArgumentNullException(nameof(pOwner));
            }

            if (pOwner.MainMenu == null)
            {
                throw new ArgumentException();
            }

            if (pOwner.MainMenu.CashRegisterBrowser == null)
            {
                throw new ArgumentException();
            }

            // This goes through the property setter, so if a register is selected,
            // OnCashregisterChanged runs already here. Because that method is virtual, a subclass
            // override runs before the subclass constructor body has executed.
            SelectedCashregister = pOwner.MainMenu.CashRegisterBrowser.GetSelectedRegister();

            ModuleType = ModuleType.CashRegisterModules;
        }

        public RelayCommand ReOpenCashregisterCommand
        {
            get
            {
                // The command is created on first access and the same instance is returned
                // afterwards.
                return mReselectCashregisterCommand ??
                       (mReselectCashregisterCommand = new RelayCommand(ReOpenCashregisterCommandExecute, ReOpenCashregisterCommandCanExecute));
            }
        }

        private void ReOpenCashregisterCommandExecute(object obj)
        {
            Owner.ChangeModule(MDMS_Common.Enum.SoftwareSwitches.Module.CashregisterBrowser);
        }

        private bool ReOpenCashregisterCommandCanExecute(object obj)
        {
            return true;
        }

        public CashRegisterVM SelectedCashregister
        {
            get { return mSelectedCashregister; }
            set
            {
                // The comparison is made before overwriting the field. PropertyChanged is raised
                // on every assignment, but CashregisterChanged only when the new value differs by
                // the != operator, so assigning the current register again notifies bindings
                // without raising the event.
                bool lChanged = mSelectedCashregister != value;
                mSelectedCashregister = value;
                ThrowPropertyChangedEvent("SelectedCashregister");
                if (lChanged)
                {
                    OnCashregisterChanged(new CashregisterChangedEventArgs());
                }
            }
        }

        #region EventHandling
        public delegate void CashregisterChangedEvent(object pSender, CashregisterChangedEventArgs pArgs);

        /// <summary>
        /// Raised when another register (or none) is set as the module's register.
        /// </summary>
        public event CashregisterChangedEvent CashregisterChanged;

        protected virtual void OnCashregisterChanged(CashregisterChangedEventArgs pArgs)
        {
            // Copying the delegate to a local before the null check keeps a handler that
            // unsubscribes in between from causing a null call.
            CashregisterChangedEvent handler = CashregisterChanged;
            if (handler != null) handler(this, pArgs);
        }

        public class CashregisterChangedEventArgs : EventArgs
        {
        }
        #endregion
    }
}
