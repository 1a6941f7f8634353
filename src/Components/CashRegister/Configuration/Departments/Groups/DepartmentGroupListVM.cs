/*
 * Holds the department groups of a cash register configuration as a list of DepartmentGroupVM
 * items and converts them to and from a DepartmentGroupList DTO. SetValues wraps each DTO entry in
 * its own view model, and ToDataTransferObject rebuilds the DTO list from the current items in
 * their order. Two commands change every group name to lower or upper case. The ID helpers let
 * callers read or set the selected group by its GroupID.
 */
using MDMS_Common.DTO.Configuration.Department;
using System;
using System.Collections.ObjectModel;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Departments.Groups
{
    public class DepartmentGroupListVM : GUI_Common_Journal.Common.ListViewModel.ListVM<DepartmentGroupVM>, GUI_Common_Journal.Common.IConvertableViewModel<DepartmentGroupList>
    {
        public DepartmentGroupListVM(DepartmentGroupList pModel)
            : base()
        {
            this.SetValues(pModel);
        }

        /// <summary>
        /// Copies references: the new collection holds the same DepartmentGroupVM objects as
        /// pOther, so edits to an item show in both lists. Model is not copied and stays null until
        /// ToDataTransferObject creates one.
        /// </summary>
        public DepartmentGroupListVM(DepartmentGroupListVM pOther)
        {
            base.Items = new ObservableCollection<DepartmentGroupVM>();
            foreach (DepartmentGroupVM item in pOther.Items)
            {
                base.Items.Add(item);
            }
        }
        public DepartmentGroupList Model { get; set; }

        #region Mapping

        /// <summary>
        /// Appends one DepartmentGroupVM per entry through the base list, treating null as an empty
        /// list. It does not assign Model, so the DTO passed in is not the instance
        /// ToDataTransferObject later returns.
        /// </summary>
        public void SetValues(DepartmentGroupList pModel)
        {
            if (null == pModel)
            {
                pModel = new DepartmentGroupList();
            }

            foreach (DepartmentGroup item in pModel)
            {
                base.Add(new DepartmentGroupVM(item));
            }
        }

        /// <summary>
        /// The first call creates a new list; later calls clear and refill that same instance, so a
        /// caller holding an earlier result sees it change. The output order follows Items.
        /// </summary>
        public DepartmentGroupList ToDataTransferObject()
        {
            if (this.Model == null)
            {
                this.Model =  new DepartmentGroupList();
            }
            else
            {
                this.Model.Clear();
            }

            if (base.Items != null)
            {
                foreach (DepartmentGroupVM item in base.Items)
                {
                    this.Model.Add(item.ToDataTransferObject());
                }
            }
            return this.Model;
        }

        #endregion

        #region Command

        private GUI_Common_Journal.Common.RelayCommand mNamesToLowerCommand;

        public GUI_Common_Journal.Common.RelayCommand NamesToLowerCommand
        {
            get
            {
                if (this.mNamesToLowerCommand == null)
                {
                    this.mNamesToLowerCommand = new GUI_Common_Journal.Common.RelayCommand(this.NamesToLowerCommandExecute, this.NamesToLowerCommandCanExecute);
                }
                return this.mNamesToLowerCommand;
            }
        }

        /// <summary>
        /// Uses ToLower with the current culture; each assignment goes through the Name setter and
        /// notifies the view.
        /// </summary>
        private void NamesToLowerCommandExecute(object obj)
        {
            foreach (DepartmentGroupVM item in base.Items)
            {
                item.Name = item.Name.ToLower();
            }
        }

        private bool NamesToLowerCommandCanExecute(object obj)
        {
            return true;
        }

        private GUI_Common_Journal.Common.RelayCommand mNamesToUpperCommand;

        public GUI_Common_Journal.Common.RelayCommand NamesToUpperCommand
        {
            get
            {
                if (this.mNamesToUpperCommand == null)
                {
                    this.mNamesToUpperCommand = new GUI_Common_Journal.Common.RelayCommand(this.NamesToUpperCommandExecute, this.NamesToUpperCommandCanExecute);
                }
                return this.mNamesToUpperCommand;
            }
        }

        private void NamesToUpperCommandExecute(object obj)
        {
            foreach (DepartmentGroupVM item in base.Items)
            {
                item.Name = item.Name.ToUpper();
            }
        }

        private bool NamesToUpperCommandCanExecute(object obj)
        {
            return true;
        }

        #endregion

        /// <summary>
        /// A linear search that returns the first group whose model GroupID matches, or null when
        /// none does or Items is null.
        /// </summary>
        private DepartmentGroupVM GetGroupByID(int pID)
        {
            if (base.Items != null)
            {
                foreach (DepartmentGroupVM item in base.Items)
                {
                    if (item.Model.GroupID == pID)
                    {
                        return item;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Returns 0 when nothing is selected or the selected item has no model.
        /// </summary>
        public int GetSelectedGroupID()
        {
            if (null != base.SelectedItem && null != base.SelectedItem.Model)
            {
                return base.SelectedItem.Model.GroupID;
            }
            return 0;
        }

        /// <summary>
        /// An ID with no matching group sets the selection to null, which clears any current
        /// selection.
        /// </summary>
        public void SelectGroupByID(int assignedID)
        {
            base.SelectedItem = GetGroupByID(assignedID);
        }
    }
}
