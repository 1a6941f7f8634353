/*
 * Keeps a UI-side list of department groups as DepartmentGroupVM items and converts it to and from
 * a list of DepartmentGroupDTO. SetValues fills Items from DTOs, and ToDataTransferObject rebuilds
 * Model from Items in order. SelectedItem tracks the current group and can be set by group ID.
 * InvalidCount raises both a property change and its own InvalidCountChanged event.
 */
namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Departments
{
    using MDMS_GUI.ViewModel.Common;
    using MDMS_Common.DTO.Configuration;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    public class DepartmentGroupListVM : AGenericVM<List<DepartmentGroupDTO>>
    {
        private DepartmentGroupVM mSelectedItem;
        private ObservableCollection<DepartmentGroupVM> mItems;

        public DepartmentGroupListVM()
            : base()
        {
            this.Items = new ObservableCollection<DepartmentGroupVM>();
            // Starts with a fresh DepartmentGroupVM selected rather than null; that item is not in
            // Items.
            this.SelectedItem = new DepartmentGroupVM();
        }

        public DepartmentGroupListVM(List<DepartmentGroupDTO> pModel) { this.Model = pModel; }

        public DepartmentGroupListVM(ObservableCollection<DepartmentGroupVM> pItems)
        {
            this.Items = pItems;
        }

        public DepartmentGroupVM SelectedItem
        {
            get { return mSelectedItem; }
            set
            {
                mSelectedItem = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("SelectedItem"));
            }
        }

        public ObservableCollection<DepartmentGroupVM> Items
        {
            get { return mItems; }
            set
            {
                mItems = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Items"));
            }
        }

        public override List<DepartmentGroupDTO> ToDataTransferObject()
        {
            // Reuses the existing list by clearing it, so anyone holding the list returned earlier
            // sees the rebuilt contents; with 3 items in Items, Model ends with 3 DTOs in the same
            // order.
            if (this.Model == null)
                this.Model = new List<DepartmentGroupDTO>();
            else
                this.Model.Clear();

            foreach (DepartmentGroupVM iGroup in this.Items)
            {
                this.Model.Add(iGroup.ToDataTransferObject());
            }

            return this.Model;
        }

        protected override void SetValues(List<DepartmentGroupDTO> pDto)
        {
            // Appends without clearing Items, so loading the same 2 DTOs twice leaves 4 entries.
            foreach (DepartmentGroupDTO iDTO in pDto)
            {
                this.Items.Add(new DepartmentGroupVM(iDTO));
            }
        }

        public void Add(DepartmentGroupVM pVM)
        {
            // Only groups added through this method get the validation handler; groups from
            // SetValues or a replaced Items collection are not subscribed.
            pVM.ValidationChanged += new DepartmentGroupVM.ValidationChangedEvent(GroupValidationChangedHandler);
            this.Items.Add(pVM);
        }

        private int mInvalidCount;
        public int InvalidCount
        {
            get { return mInvalidCount; }
            set
            {
                mInvalidCount = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("InvalidCount"));
                // Fires after the property change notification, passing the value just stored.
                this.OnInvalidCountChanged(new InvalidCountChangedEventArgs { NewValue = this.InvalidCount });
            }
        }

        private void GroupValidationChangedHandler(object pPsender, DepartmentGroupVM.ValidationChangedEventArgs pPargs)
        {
        }

        public event InvalidCountChangedEvent InvalidCountChanged;

        public delegate void InvalidCountChangedEvent(object pSender, InvalidCountChangedEventArgs pArgs);

        public void OnInvalidCountChanged(InvalidCountChangedEventArgs pPargs)
        {
            // With no subscribers this does nothing.
            if (this.InvalidCountChanged != null)
                this.InvalidCountChanged(this, pPargs);
        }

        public class InvalidCountChangedEventArgs
        {
            public int NewValue;
        }

        public int GetSelectedGroupID()
        {
            // 0 is returned both when nothing is selected, so callers cannot tell it from a group
            // whose ID is 0.
            if (this.SelectedItem == null)
                return 0;
            return this.SelectedItem.Model.GroupID;
        }

        public void SelectItemByID(int pDepartmentGroupID)
        {
            // The first group with a matching ID is selected; if none matches, SelectedItem keeps
            // its previous value.
            foreach (DepartmentGroupVM iVM in Items)
            {
                if (iVM.Model.GroupID == pDepartmentGroupID)
                {
                    SelectedItem = iVM;
                    break;
                }
            }
        }
    }
}
