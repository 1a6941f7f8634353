/*
 * Offers the departments of a DepartmentListVM as a bindable choice list with one current
 * selection, which callers can set or read by department ID; both properties raise change
 * notifications so bound views update.
 */
using MDMS_GUI.ViewModel.Common;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Departments;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Plu
{
    public class DepartmentSelectionVM : ABaseVM
    {
        private ObservableCollection<DepartmentVM> mSelectableItems;
        private DepartmentVM mSelectedItem;

        /// <summary>
        /// Keeps the collection returned by pList.Items itself, so changes to it show here; the
        /// first entry is preselected, and an empty list leaves SelectedItem null.
        /// </summary>
        public DepartmentSelectionVM(DepartmentListVM pList)
        {
            SelectableItems = pList.Items;

            if (SelectableItems.Count > 0)
            {
                SelectedItem = SelectableItems[0];
            }
        }

        public ObservableCollection<DepartmentVM> SelectableItems
        {
            get { return mSelectableItems; }
            set {
                    mSelectableItems = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("SelectableItems"));
                }
        }

        public DepartmentVM SelectedItem
        {
            get { return mSelectedItem; }
            set {
                    mSelectedItem = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("SelectedItem"));
                }
        }

        /// <summary>
        /// Picks the first department whose model ID matches; if none matches or the list is null,
        /// the previous selection stays.
        /// </summary>
        public void SelectDepartmentByID(long pDepartmentID)
        {
            if (SelectableItems != null)
            {
                foreach (DepartmentVM item in SelectableItems)
                {
                    if (item.Model.DepartmentID == pDepartmentID)
                    {
                        SelectedItem = item;
                        break;

                    }
                }
            }
        }

        /// <summary>
        /// Needs a selection: if SelectedItem is null, reading its Model throws.
        /// </summary>
        public long GetSelectedDepartmentID()
        {
            return SelectedItem.Model.DepartmentID;
        }

    } // DepartmentSelectionVM
}
