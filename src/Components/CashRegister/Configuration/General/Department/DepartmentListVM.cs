/*
 * Holds the department list of a cash-register configuration as a DepartmentList model, plus a
 * paged window of DepartmentVM items that edit entries of that model. Paging asks for the total
 * count and for index ranges. Each range change first writes the visible items back into the
 * model, then rebuilds the window. Commands push tax rates to the PLUs of the selected department,
 * Halo and Lalo values to the visible departments, and random colors or name casing to every
 * department in the model, then refresh the visible items. The owner's owner gives access to the
 * PLU configuration.
 */
namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General.Department
{
    using MDMS_Common.DTO.Configuration.Department;
    using MDMS_Core.Service;
    using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Departments;
    using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General.HaloLaloSelection;
    using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General.TaxratesSelection;
    using MDMS_GUI.ViewModel.Components.ColorSelection;
    using GUI_Common_Journal.Common;
    using GUI_Common_Journal.Common.ListViewModel;
    using System;
    using System.Collections.Generic;
    using System.Windows.Media;

    public class DepartmentListVM : PagedListVM<DepartmentVM>, IConvertableViewModel<DepartmentList>
    {
        public CashregisterDepartmerntConfigurationVM Owner { get; set; }

        /// <summary>
        /// Copies another list by building a fresh DepartmentVM for every department in the other
        /// list's Model, not just its visible page. Nothing is copied when the other list, its
        /// Items or its Model is null. No paging is set up here, unlike in the constructor that
        /// takes a model.
        /// </summary>
        public DepartmentListVM(DepartmentListVM pOther, CashregisterDepartmerntConfigurationVM pOwner)
        {
            this.Owner = pOwner;

            if (pOther != null && pOther.Items != null && pOther.Model != null)
            {
                foreach (Department dep in pOther.Model)
                {
                    base.Add(new DepartmentVM(dep, this.Owner));
                }
            }
        }

        public DepartmentListVM(DepartmentList pModel, CashregisterDepartmerntConfigurationVM pOwner)
        {
            this.Owner = pOwner;

            // SetValues runs first so that Model is in place before paging starts; a null model
            // becomes an empty DepartmentList.
            SetValues(pModel);

            if (this.Model != null)
            {
                base.InitPaging(20);
            }
        }

        /// <summary>
        /// Counts the whole model, not the visible page, so paging spans every department; the
        /// count is 0 when there is no model.
        /// </summary>
        protected override int GetTotalItemCount()
        {
            if (this.Model != null)
            {
                return this.Model.Count;
            }

            return 0;
        }

        /// <summary>
        /// Rebuilds the visible window for the inclusive index range pStartIndex..pEndIndex. For
        /// example, 20..39 loads the 20 departments at those model positions. pEndIndex must be
        /// below Model.Count.
        /// </summary>
        protected override void InitViewModel(int pStartIndex, int pEndIndex)
        {
            if (base.Items == null)
            {
                base.Items = new System.Collections.ObjectModel.ObservableCollection<DepartmentVM>();
            }

            if (this.Model == null)
            {
                return;
            }

            // #0. Save current values if re-init on scrolling
            if (base.Items != null)
            {
                // Writes edits on the current page back into Model before the page is cleared;
                // without this, changes made to items that scroll out of view would be lost. An
                // empty page has nothing to save.
                if (base.Items.Count > 0)
                {
                    this.Model = this.ToDataTransferObject();
                }

                base.Items.Clear();
            }

            // #1. Initialize specific display range
            for (int i = pStartIndex; i <= pEndIndex; i++)
            {
                // Each new item wraps the model's own Department entry, so later changes to that
                // entry show up when the item reloads.
                base.Items.Add(new DepartmentVM(this.Model[i], this.Owner));
            }
        }

        #region ### Methods ###
        public DepartmentList Model { get; set; }

        /// <summary>
        /// Replaces the model, turning null into an empty list. When paging is disabled, every
        /// department is loaded at once through InitViewModel(0, Count - 1). For an empty list that
        /// range is 0..-1, so no item is added.
        /// </summary>
        public void SetValues(DepartmentList pModel)
        {
            if (pModel == null)
            {
                pModel = new DepartmentList();
            }

            this.Model = pModel;

            if(base.PagingDisabled)
            {
                this.InitViewModel(0, this.Model.Count - 1);
            }
        }

        /// <summary>
        /// Merges each visible item into Model with AddOrRefresh and leaves departments outside the
        /// page as they are. It then sorts by ID and returns the same Model instance rather than a
        /// new list.
        /// </summary>
        public DepartmentList ToDataTransferObject()
        {
            if (this.Model == null)
            {
                this.Model = new DepartmentList();
            }

            if (base.Items != null)
            {
                foreach (DepartmentVM viewModel in base.Items)
                {
                    this.Model.AddOrRefresh(viewModel.ToDataTransferObject());
                }
            }

            this.Model.SortByID();
            return this.Model;
        }
        #endregion


        #region ### Member ###

        private TaxrateSelectionVM mTaxrateSelection;
        /// <summary>
        /// Created lazily on first read, without a change notification. Assigning null makes the
        /// next read create a fresh selection, so the getter never returns null.
        /// </summary>
        public TaxrateSelectionVM TaxrateSelection
        {
            get
            {
                if(this.mTaxrateSelection == null)
                {
                    this.mTaxrateSelection = new TaxrateSelectionVM();
                }

                return this.mTaxrateSelection;
            }
            set
            {
                this.mTaxrateSelection = value;
                base.ThrowPropertyChangedEvent("TaxrateSelection");
            }
        }

        private HaloLaloSelectionVM mHaloLaloSelection;
        /// <summary>
        /// Same lazy pattern as TaxrateSelection: a missing selection is created on read.
        /// </summary>
        public HaloLaloSelectionVM HaloLaloSelection
        {
            get
            {
                if (this.mHaloLaloSelection == null)
                {
                    this.mHaloLaloSelection = new HaloLaloSelectionVM();
                }

                return this.mHaloLaloSelection;
            }
            set
            {
                this.mHaloLaloSelection = value;
                base.ThrowPropertyChangedEvent("HaloLaloSelection");
            }
        }
        #endregion

        #region ### Commands ###

        private RelayCommand mAssignTaxrateCommand;
        public RelayCommand AssignTaxrateCommand
        {
            get
            {
                if(this.mAssignTaxrateCommand == null)
                {
                    this.mAssignTaxrateCommand = new RelayCommand(this.AssignTaxrateCommandExecute, this.AssignTaxrateCommandCanExecute);
                }

                return this.mAssignTaxrateCommand;
            }
        }

        /// <summary>
        /// Copies the chosen standard and alternative tax classes onto every PLU of the selected
        /// department, as its standard and take-out rate. It returns without change unless a
        /// department and both tax rates are selected. The PLU list is not null-checked here;
        /// CanExecute returns false when that list is null or empty.
        /// </summary>
        private void AssignTaxrateCommandExecute(object obj)
        {
            DepartmentVM dep = base.SelectedItem;

            if(dep == null || dep.Model == null)
            {
                return;
            }

            if(this.TaxrateSelection == null || this.TaxrateSelection.Standard == null || this.TaxrateSelection.Standard.SelectedItem == null)
            {
                return;
            }

            if (this.TaxrateSelection == null || this.TaxrateSelection.Alternative == null || this.TaxrateSelection.Alternative.SelectedItem == null)
            {
                return;
            }

            CR_TechnicalSecurityEngine.LogMessages.ApplicationData.Transaction.CashregisterSpecific.Invoice.Taxes.TaxClassification standard =  this.TaxrateSelection.Standard.SelectedItem.TaxClass.GetEnum();
            CR_TechnicalSecurityEngine.LogMessages.ApplicationData.Transaction.CashregisterSpecific.Invoice.Taxes.TaxClassification alternative = this.TaxrateSelection.Alternative.SelectedItem.TaxClass.GetEnum();

            // PLUs are found through the owner's owner, so Owner and Owner.Owner must be set
            // before the command runs.
            var totalItems = this.Owner.Owner.PLUConfiguration.GetByDepartmentID(dep.Model.DepartmentID);

            foreach(General.Plu.PluVM plu in totalItems.Items)
            {
                plu.StandardTaxRate.SelectByClass(standard);
                plu.TakeOutTaxrate.SelectByClass(alternative);
            }
        }

        /// <summary>
        /// Enabled only for a selected department that has at least one PLU. For example, a
        /// department whose lookup returns an empty list keeps the command disabled.
        /// </summary>
        private bool AssignTaxrateCommandCanExecute(object obj)
        {
            DepartmentVM dep = base.SelectedItem;

            if (dep == null || dep.Model == null)
            {
                return false;
            }

            var totalItems = this.Owner.Owner.PLUConfiguration.GetByDepartmentID(dep.Model.DepartmentID);

            return (totalItems != null && totalItems.Items != null && totalItems.Items.Count > 0);
        }

        private RelayCommand mAssignHaloLaloCommand;
        public RelayCommand AssignHaloLaloCommand
        {
            get
            {
                if (this.mAssignHaloLaloCommand == null)
                {
                    this.mAssignHaloLaloCommand = new RelayCommand(this.AssignHaloLaloCommandExecute, this.AssignHaloLaloCommandCanExecute);
                }

                return this.mAssignHaloLaloCommand;
            }
        }

        /// <summary>
        /// Applies the chosen Halo and Lalo values to the departments on the current page only;
        /// departments on other pages keep their values.
        /// </summary>
        private void AssignHaloLaloCommandExecute(object obj)
        {
            var plHaloValue = this.HaloLaloSelection.Halo.GetEnum();
            var plLaloValue = this.HaloLaloSelection.Lalo.GetEnum();

            if (base.Items != null)
            {
                foreach (DepartmentVM dpVM in base.Items)
                {
                    dpVM.Halo.SelectValue(plHaloValue);
                    dpVM.Lalo.SelectValue(plLaloValue);
                }
            }
        }

        private bool AssignHaloLaloCommandCanExecute(object obj)
        {
            return base.Items != null;
        }

        private RelayCommand mAssignRandomColorsCommand;
        public RelayCommand AssignRandomColorsCommand
        {
            get
            {
                if(this.mAssignRandomColorsCommand == null)
                {
                    this.mAssignRandomColorsCommand = new RelayCommand(this.AssignRandomColorsCommandExecute, this.AssignRandomColorsCommandCanExecute);
                }

                return this.mAssignRandomColorsCommand;
            }
        }

        /// <summary>
        /// Recolors every department in Model, not only the visible page, using index i modulo
        /// (color count minus one). With 5 colors, departments 0 to 5 get colors 0, 1, 2, 3, 0, 1.
        /// The visible items are then refreshed so their color pickers show the new values.
        /// </summary>
        private void AssignRandomColorsCommandExecute(object obj)
        {
            List<SolidColorBrush> colors = ServiceFactory.Instance.ColorService.GetRandomColors();

            for(int i = 0; i < this.Model.Count; i++)
            {
                var sub = this.Model[i];
                var col = colors[i % (colors.Count - 1)];
                sub.DepartmentColor = col.Color;
            }

            // Re-init
            ReInitCurrentItems();
        }

        /// <summary>
        /// Needs only a model; with an empty model the loop runs zero times.
        /// </summary>
        private bool AssignRandomColorsCommandCanExecute(object obj)
        {
            return this.Model != null;
        }

        private RelayCommand mNamesToLowerCommand;
        public RelayCommand NamesToLowerCommand
        {
            get
            {
                if (this.mNamesToLowerCommand == null)
                {
                    this.mNamesToLowerCommand = new RelayCommand(this.NamesToLowerCommandExecute, this.NamesToLowerCommandCanExecute);
                }

                return this.mNamesToLowerCommand;
            }
        }

        private void NamesToLowerCommandExecute(object obj)
        {
            this.AllNamesToLowercase();
        }

        private bool NamesToLowerCommandCanExecute(object obj)
        {
            return base.Items != null;
        }

        private RelayCommand mNamesToUpperCommand;
        public RelayCommand NamesToUpperCommand
        {
            get
            {
                if (this.mNamesToUpperCommand == null)
                {
                    this.mNamesToUpperCommand = new RelayCommand(this.NamesToUpperCommandExecute, this.NamesToUpperCommandCanExecute);
                }

                return this.mNamesToUpperCommand;
            }
        }

        private void NamesToUpperCommandExecute(object obj)
        {
            this.AllNamesToUppercase();
        }

        private bool NamesToUpperCommandCanExecute(object obj)
        {
            return base.Items != null;
        }

        #endregion

        #region ### Methods ###

        /// <summary>
        /// Lower-cases the names in Model with String.ToLower, which follows the current culture.
        /// Null entries and null or empty names are skipped. The names are changed only when both
        /// Items and Model exist, but the visible items are refreshed in every case.
        /// </summary>
        public void AllNamesToLowercase()
        {
            // Names to lower
            if (base.Items != null && this.Model != null)
            {
                foreach (Department dep in this.Model)
                {
                    if (dep != null)
                    {
                        if (!String.IsNullOrEmpty(dep.Name))
                        {
                            dep.Name = dep.Name.ToLower();
                        }
                    }
                }
            }

            // Re-init
            ReInitCurrentItems();
        }

        /// <summary>
        /// Refreshes the visible items from their models. Clearing ColorSelection makes its getter
        /// rebuild the picker from Model.DepartmentColor on the next read, and SetValues reloads
        /// Name. Other lazily built properties keep their current state.
        /// </summary>
        private void ReInitCurrentItems()
        {
            if(base.Items != null)
            {
                foreach(var dep in base.Items)
                {
                    dep.ColorSelection = null;
                    dep.SetValues(dep.Model);
                }
            }
        }

        /// <summary>
        /// Mirror of AllNamesToLowercase, using String.ToUpper.
        /// </summary>
        public void AllNamesToUppercase()
        {
            // Names to upper
            if (base.Items != null && this.Model != null)
            {
                foreach (Department dep in this.Model)
                {
                    if (dep != null)
                    {
                        if (!String.IsNullOrEmpty(dep.Name))
                        {
                            dep.Name = dep.Name.ToUpper();
                        }
                    }
                }
            }

            // Re-init
            ReInitCurrentItems();
        }

        /// <summary>
        /// Searches only the current page; an ID not shown there sets SelectedItem to null.
        /// </summary>
        public void SelectDepartmentByID(long pID)
        {
            base.SelectedItem = this.GetByID(pID);
        }

        /// <summary>
        /// Returns 0 when nothing is selected or the selection has no model.
        /// </summary>
        public long GetSelectedDepartmentID()
        {
            if(base.SelectedItem != null && base.SelectedItem.Model != null)
            {
                return base.SelectedItem.Model.DepartmentID;
            }

            return 0;
        }

        /// <summary>
        /// Scans the whole list and the current page (which may hold departments not yet written
        /// back) and returns 0 when both are empty.
        /// </summary>
        public long GetHighestID()
        {
            long result = 0;
            // The cast lets ?? substitute an empty array when Model is null; null entries count as
            // 0.
            foreach (Department dep in (IEnumerable<Department>)this.Model ?? new Department[0])
            {
                result = Math.Max(result, dep == null ? 0 : dep.DepartmentID);
            }

            if(base.Items != null)
            {
                foreach(DepartmentVM currentDP in base.Items)
                {
                    if(currentDP != null && currentDP.Model != null && currentDP.Model.DepartmentID > result)
                    {
                        result = currentDP.Model.DepartmentID;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Returns the first visible item whose model has the given ID, or null. Null items and
        /// items without a model are skipped.
        /// </summary>
        private DepartmentVM GetByID(long pID)
        {
            if(base.Items != null)
            {
                foreach(var currentDepartment in base.Items)
                {
                    if (currentDepartment != null && currentDepartment.Model != null)
                    {
                        if(currentDepartment.Model.DepartmentID == pID)
                        {
                            return currentDepartment;
                        }
                    }
                }
            }

            return null;

        }
        #endregion
    }
}
