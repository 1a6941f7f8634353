/*
 * Keeps a paged list of PLU entries: the full PluList lives in Model, and Items holds PluVM
 * wrappers for the visible page only. When the page changes, InitViewModel writes the current
 * page's edits back into Model through ToDataTransferObject, then builds PluVMs for the new index
 * range. Bulk commands (tax rates, price input method, halo/lalo, name case) change every DTO in
 * Model directly, not only the visible page. ReInitCurrentItems then reloads the visible PluVMs
 * from their DTOs. Owner supplies the PLU number lookup for GetFreeID and is passed to each PluVM
 * it creates.
 */
using GUI_Common_Journal.Common;
using GUI_Common_Journal.Common.ListViewModel;
using MDMS_Common.DTO.Configuration.Metadata;
using MDMS_Common.DTO.Configuration.Plu;
using MDMS_Common.Enum.ECRConfigurationSwitches;
using MDMS_Common.Enum.SoftwareSwitches;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.TaxConfiguration;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General.HaloLaloSelection;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General.TaxratesSelection;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Plu;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Plu.ChainingPlus;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Plu.PluClerkReport;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Plu.Toolbar.PluCreator;
using MDMS_GUI.ViewModel.Components.EnumSelection;
using System;
using System.Collections.Generic;
using System.Windows;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General.Plu
{
    public class PluListVM : PagedListVM<PluVM>, IConvertableViewModel<PluList>
    {
        private Visibility mLongViewVisibility;
        private Visibility mShortViewVisibility;
        private ChainingPlusVM mChainingPlus;
        private ClerkReportPlusVM mClerkReportPlus;
        private RelayCommand mAllNamesToUpperCommand;
        private RelayCommand mAllNamesToLowerCaseCommand;
        private HaloLaloSelectionVM mHaloLaloSelection;
        private RelayCommand mAssignHaloLaloCommand;
        private TaxrateSelectionVM mTaxrateSelection;
        private EnumVM<OpenPreset> mPriceInputMethod;
        private RelayCommand mAssignPriceInputMethodCommand;
        private RelayCommand mAssignTaxrateCommand;
        private GUI_Common_Journal.General.Values.CurrencyValueVM mPluPrice;
        private RelayCommand mAddPluCommand;
        private PluCreatorVM mPluCreator;

        /// <summary>
        /// Used by GetByDepartmentID: a bare list with no Owner or Model, shown in the long layout.
        /// </summary>
        public PluListVM()
        {
            SetViewSize(ViewSize.Long);
        }

        public PluListVM(PluList pList, CashregisterPluConfigurationVM pOwner)
        {
            // Owner and Model are set before paging starts, because page building in InitViewModel
            // reads both; a null list becomes an empty PluList through SetValues.
            Owner = pOwner;
            SetValues(pList);
            InitPaging(20);
        }

        /// <summary>
        /// Starts from the other list's Model as its own PLU list under the given owner.
        /// </summary>
        public PluListVM(PluListVM pOther, CashregisterPluConfigurationVM pOwner)
            : this(pOther.Model, pOwner)
        {
        }

        protected override int GetTotalItemCount()
        {
            // With no Model the pager sees zero items.
            if(Model != null)
            {
                return Model.Count;
            }
            return 0;
        }

        /// <summary>
        /// Rebuilds Items for one page; both indexes are inclusive, so a start of 20 and an end of
        /// 39 create 20 PluVMs from Model[20] through Model[39].
        /// </summary>
        protected sealed override void InitViewModel(int pStartIndex, int pEndIndex)
        {
            if(Items == null)
            {
                Items = new System.Collections.ObjectModel.ObservableCollection<PluVM>();
            }

            if(Model == null)
            {
                return;
            }

            // Items still holds the previous page here. Merging it into Model before clearing
            // keeps edits made on that page. ToDataTransferObject also sorts Model by ID, so the
            // new indexes refer to the sorted order.
            if(Items != null)
            {
                if(Items.Count > 0)
                {
                    Model = ToDataTransferObject();
                }
                Items.Clear();
            }

            for(int i = pStartIndex; i <= pEndIndex; i++)
            {
                Items.Add(new PluVM(Model[i], Owner));
            }
        }

        public CashregisterPluConfigurationVM Owner
        {
            get;
            set;
        }


        /// <summary>
        /// Created on first read with whatever Owner is set at that moment and kept afterwards, so
        /// a later Owner change does not reach it.
        /// </summary>
        public PluCreatorVM PluCreator
        {
            get
            {
                if(mPluCreator == null)
                {
                    mPluCreator = new PluCreatorVM(Owner);
                }
                return mPluCreator;
            }
            set
            {
                mPluCreator = value;
                ThrowPropertyChangedEvent("PluCreator");
            }
        }



        public EnumVM<OpenPreset> PriceInputMethod
        {
            get
            {
                // Three display labels in this order; the selection is turned back into an
                // OpenPreset by GetEnum in AssignPriceInputMethodCommandExecute.
                if(mPriceInputMethod == null)
                {
                    List<string> items = new List<string>();
                    items.Add("Offen & Festpreis");
                    items.Add("Nur Festpreis");
                    items.Add("Nur offen");
                    mPriceInputMethod = new EnumVM<OpenPreset>("Preiseingabe-Methode", items, "");
                }
                return mPriceInputMethod;
            }
            set
            {
                mPriceInputMethod = value;
                ThrowPropertyChangedEvent("PriceInputMethod");
            }
        }

        public TaxrateSelectionVM TaxrateSelection
        {
            get
            {
                if(mTaxrateSelection == null)
                {
                    mTaxrateSelection = new TaxrateSelectionVM();
                }
                return mTaxrateSelection;
            }
            set
            {
                mTaxrateSelection = value;
                ThrowPropertyChangedEvent("TaxrateSelection");
            }
        }

        public HaloLaloSelectionVM HaloLaloSelection
        {
            get
            {
                if(mHaloLaloSelection == null)
                {
                    mHaloLaloSelection = new HaloLaloSelectionVM();
                }
                return mHaloLaloSelection;
            }
            set
            {
                mHaloLaloSelection = value;
                ThrowPropertyChangedEvent("HaloLaloSelection");
            }
        }

        public ClerkReportPlusVM ClerkReportPlus
        {
            get
            {
                if(mClerkReportPlus == null)
                {
                    mClerkReportPlus = new ClerkReportPlusVM();
                }
                return mClerkReportPlus;
            }
            set
            {
                mClerkReportPlus = value;
                ThrowPropertyChangedEvent("ClerkReportPlus");
            }
        }

        public ChainingPlusVM ChainingPlus
        {
            get
            {
                if(mChainingPlus == null)
                {
                    mChainingPlus = new ChainingPlusVM();
                }
                return mChainingPlus;
            }
            set
            {
                mChainingPlus = value;
                ThrowPropertyChangedEvent("ChainingPlus");
            }
        }

        /// <summary>
        /// Both views are collapsed first, so at most one is visible; a size other than Long or
        /// Short leaves both hidden.
        /// </summary>
        public void SetViewSize(ViewSize pSize)
        {
            ShortViewVisibility = Visibility.Collapsed;
            LongViewVisibility = Visibility.Collapsed;

            if(pSize == ViewSize.Long)
            {
                LongViewVisibility = Visibility.Visible;
            }

            if(pSize == ViewSize.Short)
            {
                ShortViewVisibility = Visibility.Visible;
            }
        }

        public Visibility LongViewVisibility
        {
            get
            {
                return this.mLongViewVisibility;
            }
            set
            {
                this.mLongViewVisibility = value;
                this.ThrowPropertyChangedEvent("LongViewVisibility");
            }
        }

        public Visibility ShortViewVisibility
        {
            get
            {
                return this.mShortViewVisibility;
            }
            set
            {
                this.mShortViewVisibility = value;
                this.ThrowPropertyChangedEvent("ShortViewVisibility");
            }
        }


        public RelayCommand AssignTaxrateCommand
        {
            get
            {
                if(mAssignTaxrateCommand == null)
                {
                    mAssignTaxrateCommand = new RelayCommand(AssignTaxrateCommandExecute, this.AssignTaxrateCommandCanExecute);
                }
                return mAssignTaxrateCommand;
            }
        }

        /// <summary>
        /// Applies the selected standard and alternative (take-out) tax rates to every PLU in Model
        /// across all pages. It then reloads the visible PluVMs so the page shows the new rates.
        /// </summary>
        private void AssignTaxrateCommandExecute(object obj)
        {
            TaxRateVM taxRateTableNumberSelect = TaxrateSelection.Standard.SelectedItem;
            TaxRateVM takeoutTaxRateTableNumberSelect = TaxrateSelection.Alternative.SelectedItem;
            if(Model != null)
            {
                foreach(PluDTO dto in Model)
                {
                    if(dto != null)
                    {
                        dto.StandardTaxrate = taxRateTableNumberSelect.ToDataTransferObject();
                        dto.TakeOutTaxrate = takeoutTaxRateTableNumberSelect.ToDataTransferObject();
                    }

                }
            }
            ReInitCurrentItems();
        }

        /// <summary>
        /// Enabled only when a selection object exists and reports through ValuesSelected that its
        /// values are chosen.
        /// </summary>
        private bool AssignTaxrateCommandCanExecute(object obj)
        {
            return TaxrateSelection != null && TaxrateSelection.ValuesSelected();
        }

        public RelayCommand AssignPriceInputMethodCommand
        {
            get
            {
                if(mAssignPriceInputMethodCommand == null)
                {
                    mAssignPriceInputMethodCommand = new RelayCommand(AssignPriceInputMethodCommandExecute, this.AssignPriceInputMethodCommandCanExecute);
                }
                return mAssignPriceInputMethodCommand;
            }
        }

        /// <summary>
        /// Sets the chosen OpenPreset on every PLU in Model, then refreshes the visible page.
        /// </summary>
        private void AssignPriceInputMethodCommandExecute(object obj)
        {
            OpenPreset inputMethod = PriceInputMethod.GetEnum();
            if(Model != null)
            {
                foreach(PluDTO dto in Model)
                {
                    dto.OpenPreset = inputMethod;
                }
            }

            ReInitCurrentItems();
        }

        /// <summary>
        /// Always enabled; the selector is created lazily with its labels, so a value can always be
        /// read.
        /// </summary>
        private bool AssignPriceInputMethodCommandCanExecute(object obj)
        {
            return true;
        }


        public RelayCommand AssignHaloLaloCommand
        {
            get
            {
                if(mAssignHaloLaloCommand == null)
                {
                    mAssignHaloLaloCommand = new RelayCommand(AssignHaloLaloCommandExecute, this.AssignHaloLaloCommandCanExecute);
                }
                return mAssignHaloLaloCommand;
            }
        }


        /// <summary>
        /// Does nothing if the selector or either of its halo and lalo parts is missing. Otherwise
        /// it writes both values to every PLU in Model and refreshes the visible page.
        /// </summary>
        private void AssignHaloLaloCommandExecute(object obj)
        {
            if(HaloLaloSelection == null || HaloLaloSelection.Halo == null || HaloLaloSelection.Lalo == null)
            {
                return;
            }
            Halo lalo = HaloLaloSelection.Lalo.GetEnum();
            Halo halo = HaloLaloSelection.Halo.GetEnum();
            foreach(PluDTO dto in Model)
            {
                dto.Halo = halo;
                dto.Lalo = lalo;
            }

            ReInitCurrentItems();
        }

        /// <summary>
        /// Enabled only while the current page shows at least one PLU and a selector exists.
        /// </summary>
        private bool AssignHaloLaloCommandCanExecute(object obj)
        {
            return Items != null && Items.Count > 0 && HaloLaloSelection != null;
        }
                

        public RelayCommand AllNamesToUpperCommand
        {
            get
            {
                if(mAllNamesToUpperCommand == null)
                {
                    mAllNamesToUpperCommand = new RelayCommand(AllNamesToUpperCommandExecute);
                }
                return mAllNamesToUpperCommand;
            }
        }

        private void AllNamesToUpperCommandExecute(object obj)
        {
            AllNamesToUpperCase();
        }

        public RelayCommand AllNamesToLowerCaseCommand
        {
            get
            {
                if(mAllNamesToLowerCaseCommand == null)
                {
                    mAllNamesToLowerCaseCommand = new RelayCommand(AllNamesToLowerCaseCommandExecute);
                }
                return mAllNamesToLowerCaseCommand;
            }
        }

        private void AllNamesToLowerCaseCommandExecute(object obj)
        {
            AllNamesToLowerCase();
        }

        /// <summary>
        /// Follows Owner to its own Owner's Model and returns that model's Metadata, or null if any
        /// link in that chain is missing.
        /// </summary>
        private CashregisterProgrammingMetadata GetProgrammingMetadata()
        {
            if(Owner != null && Owner.Owner != null && Owner.Owner.Model != null)
            {
                return Owner.Owner.Model.Metadata;
            }

            return null;
        }

        /// <summary>
        /// Asks Owner for the lowest PLU number, counting from 1, that is not yet assigned. For
        /// example, with 1 and 2 taken it returns 3. A result of 0 means there is no Owner or no
        /// free number was found.
        /// </summary>
        public long GetFreeID()
        {
            if(Owner == null)
            {
                return 0;
            }
            for(int i = 1; i <= 99999999999999L; i++)
            {
                if(!Owner.PluNumberAssigned(i))
                {
                    return i;
                }
            }
            return 0;
        }

        #region IConvertableViewModel<PluList> Members

        public PluList Model
        {
            get;
            set;
        }

        /// <summary>
        /// Merges the PluVMs of the current page into Model through AddOrRefresh and sorts Model by
        /// ID. It returns the same Model instance rather than a new list, and creates an empty list
        /// first if none exists.
        /// </summary>
        public PluList ToDataTransferObject()
        {
            if(Model == null)
            {
                Model = new PluList();
            }

            if(Items != null)
            {
                foreach(PluVM plu in Items)
                {
                    Model.AddOrRefresh(plu.ToDataTransferObject());
                }
            }

            Model.SortByID();
            return Model;
        }

        /// <summary>
        /// After this call Model is never null, because a null argument is replaced by an empty
        /// PluList.
        /// </summary>
        public void SetValues(PluList pModel)
        {
            if(pModel == null)
            {
                pModel = new PluList();
            }
            Model = pModel;
        }

        #endregion

        /// <summary>
        /// Lowercases the name of every PLU in the whole Model, skipping null entries and empty
        /// names, and then reloads the visible page. ToLower uses the current culture.
        /// </summary>
        public void AllNamesToLowerCase()
        {
            if(Items != null)
            {
                foreach(PluDTO plu in Model)
                {
                    if(plu != null && !string.IsNullOrEmpty(plu.Name))
                    {
                        plu.Name = plu.Name.ToLower();
                    }
                }
            }
            ReInitCurrentItems();
        }

        /// <summary>
        /// Only the visible page is touched. Clearing each PluVM's cached halo/lalo, price-input
        /// and tax-rate sub-views first makes SetValues rebuild them from the DTO, which bulk
        /// commands have already changed.
        /// </summary>
        private void ReInitCurrentItems()
        {
            if(Items != null)
            {
                foreach(PluVM plu in Items)
                {
                    plu.HaloLaloSelection = null;
                    plu.OpenPreset = null;
                    plu.StandardTaxRate = null;
                    plu.TakeOutTaxrate = null;
                    plu.SetValues(plu.Model);
                }
            }
        }

        /// <summary>
        /// Uppercases the name of every PLU in Model the same way AllNamesToLowerCase lowercases
        /// them, then reloads the visible page.
        /// </summary>
        public void AllNamesToUpperCase()
        {
            if(Items != null)
            {
                foreach(PluDTO plu in Model)
                {
                    if(plu != null && !string.IsNullOrEmpty(plu.Name))
                    {
                        plu.Name = plu.Name.ToUpper();
                    }
                }
            }
            ReInitCurrentItems();
        }

        /// <summary>
        /// Filters only the PluVMs of the current page, not the whole Model. The result is a bare
        /// PluListVM without Owner or Model that holds the same PluVM instances.
        /// </summary>
        public PluListVM GetByDepartmentID(long pID)
        {
            PluListVM list = new PluListVM();
            if(Items != null)
            {
                foreach(PluVM plu in Items)
                {
                    // The cast makes this call use ListVM's Add for a PluVM rather than this
                    // class's Add, which takes a PluDTO and changes Model.
                    if(plu != null && plu.Model != null && plu.Model.DepartmentID == pID)
                    {
                        ((ListVM<PluVM>)list).Add(plu);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Appends the DTO to Model and restarts paging so the total count includes it. It then
        /// moves to the page that holds the new entry and selects its PluVM there.
        /// </summary>
        public void Add(PluDTO pPLUNew)
        {
            Model.Add(pPLUNew);
            PluVM newPlu = new PluVM(pPLUNew, Owner);
            InitPaging(20);
            SetPageByIndex(Model.IndexOf(pPLUNew));
            // If the page has no PluVM wrapping this DTO, the separately created newPlu is
            // selected instead.
            SelectItem(System.Linq.Enumerable.FirstOrDefault(Items, p => p.Model == pPLUNew) ?? newPlu, false);
        }
    }
}
