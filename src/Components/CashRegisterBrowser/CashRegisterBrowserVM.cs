using System.Collections.ObjectModel;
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
        private ObservableCollection<ElectronicCashRegisterVM> mRegisters;
        private ElectronicCashRegisterVM mSelectedCashRegister;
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

        #region EventHandling
        public delegate void SelectedCashRegisterChanged(object pSender, SelectedCashRegisterChangedArgs pArgs);

        public event SelectedCashRegisterChanged SelectedCashRegisterChangedEvent;

        public class SelectedCashRegisterChangedArgs
        {
            public ElectronicCashRegisterVM Actual { get; set; }
        }
        #endregion

        #region Properties
        public MainMenuVM Owner { get; private set; }

        /// <summary>
        /// The stored registers in the older view model, one collection for the browser's life:
        /// Refresh fills it again.
        /// </summary>
        public ObservableCollection<ElectronicCashRegisterVM> Registers
        {
            get
            {
                if (mRegisters == null)
                {
                    mRegisters = new ObservableCollection<ElectronicCashRegisterVM>();
                    FillRegisters();
                }
                return mRegisters;
            }
        }

        public ElectronicCashRegisterVM SelectedCashRegister
        {
            get { return mSelectedCashRegister; }
            set
            {
                mSelectedCashRegister = value;
                ThrowPropertyChangedEvent("SelectedCashRegister");
                SelectedCashRegisterChanged handler = SelectedCashRegisterChangedEvent;
                if (handler != null) handler(this, new SelectedCashRegisterChangedArgs { Actual = value });
            }
        }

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
            if (mRegisters != null)
            {
                FillRegisters();
            }
        }

        /// <summary>
        /// Reads the stored registers again and selects the one with pRegister's serial; a register
        /// the store does not hold is added to Registers. The register list of the main menu
        /// selects it as well.
        /// </summary>
        public void SelectRegisterOrAddAndSelect(ElectronicCashRegisterDTO pRegister)
        {
            Refresh();
            ElectronicCashRegisterVM register = Registers.FirstOrDefault(pItem => pItem.Model.Serial == pRegister.Serial);
            if (register == null)
            {
                register = new ElectronicCashRegisterVM(pRegister);
                Registers.Add(register);
            }
            LocalCashregister.Cashregister.SelectItem(LocalCashregister.Cashregister.Items.FirstOrDefault(pItem => pItem.Model.Serial == pRegister.Serial), false);
            SelectedCashRegister = register;
        }

        /// <summary>
        /// Leaves in Registers only the registers whose model is of pManufacturer.
        /// </summary>
        public void RestrictByManufacturer(Common_Journal.General.Enumerals.Manufacturer pManufacturer)
        {
            foreach (ElectronicCashRegisterVM register in Registers.ToList())
            {
                if (register.Model.Model == null || register.Model.Model.Manufacturer != pManufacturer)
                {
                    Registers.Remove(register);
                }
            }
        }

        private void FillRegisters()
        {
            mRegisters.Clear();
            foreach (CashRegisterVM register in LocalCashregister.Cashregister.Items)
            {
                mRegisters.Add(new ElectronicCashRegisterVM(register.Model));
            }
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
