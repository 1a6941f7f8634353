using System.Linq;
using MDMS_GUI.DataAccess;
using MDMS_GUI.ViewModel.Components.CashRegister;
using MDMS_GUI.ViewModel.Components.CashRegister.List;
using MDMS_GUI.ViewModel.Modules.PlatformModules.MainMenu;

namespace MDMS_GUI.ViewModel.Components.CashRegisterBrowser
{
    /// <summary>
    /// Lists the stored registers in the main menu. Opening one selects it for the register
    /// modules and shows the register editor.
    /// </summary>
    public class CashRegisterBrowserVM : ABaseVM
    {
        #region Fields
        private LocalCashregisterVM mLocalCashregister;
        #endregion

        #region Con-Decon-structur
        public CashRegisterBrowserVM()
        {
            Refresh();
        }

        public CashRegisterBrowserVM(MainMenuVM pOwner)
            : this()
        {
            Owner = pOwner;
        }
        #endregion

        #region Properties
        public MainMenuVM Owner { get; private set; }

        /// <summary>
        /// The registers of the local store.
        /// </summary>
        public LocalCashregisterVM LocalCashregister
        {
            get { return mLocalCashregister; }
            private set
            {
                mLocalCashregister = value;
                ThrowPropertyChangedEvent("LocalCashregister");
            }
        }
        #endregion

        #region Methods
        public CashRegisterVM GetSelectedRegister()
        {
            if (LocalCashregister == null || LocalCashregister.Cashregister == null)
            {
                return null;
            }
            return LocalCashregister.Cashregister.SelectedItem;
        }

        /// <summary>
        /// Reads the stored registers again; the register selected before stays selected when it
        /// still exists.
        /// </summary>
        public void Refresh()
        {
            CashRegisterVM selected = GetSelectedRegister();
            CashregisterListVM list = DataFacade.Instance.GetAllCashRegister() ?? new CashregisterListVM();
            list.CashregisterSelected += CashregisterSelectedHandler;
            if (selected != null)
            {
                CashRegisterVM again = list.Items.FirstOrDefault(pItem => pItem.Model.Serial == selected.Model.Serial);
                list.SelectItem(again, false);
            }
            LocalCashregister = new LocalCashregisterVM { Cashregister = list };
        }

        private void CashregisterSelectedHandler(object pSender, CashregisterListVM.CashregisterSelectedEventArgs pArgs)
        {
            if (pArgs.SelectedCashregister != null && Owner != null && Owner.Owner != null)
            {
                Owner.Owner.ChangeModule(SoftwareSwitches.Module.CashRegisterEditor);
            }
        }
        #endregion

        #region Nested types
        /// <summary>
        /// The registers that the local store holds.
        /// </summary>
        public class LocalCashregisterVM : ABaseVM
        {
            public CashregisterListVM Cashregister { get; set; }
        }
        #endregion
    }
}
