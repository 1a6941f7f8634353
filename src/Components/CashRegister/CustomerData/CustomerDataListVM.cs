/*
 * Presents the customer data entries of one cash register as a list of CustomerDataVM items, and
 * hands saving on to the owning CashRegisterVM. SetValues wraps each DTO entry in an item. If that
 * leaves no items, it adds a blank entry dated now. It then orders the items by start date and
 * selects the first one. The commands add entries, remove the selected one only while more than
 * one exists, and call the owner's Store. ToDataTransferObject refills the held model from the
 * items, in their current order.
 */
using System;
using System.CodeDom;
using System.Collections.ObjectModel;
using System.Linq;
using GUI_Common_Journal.Common;
using GUI_Common_Journal.Common.ListViewModel;
using MDMS_Common.DTO.Cashregister.Customer;

namespace MDMS_GUI.ViewModel.Components.CashRegister.CustomerData
{
    public class CustomerDataListVM : ListVM<CustomerDataVM>, IConvertableViewModel<CustomerDataList>
    {
        #region public properties
        /// <summary>
        /// The back reference is used only by StoreCommand; while it is null, the store command is
        /// disabled and Store does nothing.
        /// </summary>
        public CashRegisterVM Owner { get; set; }
        #endregion

        #region constructor
        public CustomerDataListVM(CustomerDataList pModel, CashRegisterVM pCashRegisterVM)
        {
            Owner = pCashRegisterVM;
            SetValues(pModel);
        }
        #endregion

        #region commands

        #region CreateNewCommand
        private RelayCommand mCreateNewCommand;
        public RelayCommand CreateNewCommand
        {
            get
            {
                return mCreateNewCommand ?? (mCreateNewCommand = new RelayCommand(CreateNewCommandExecute, CreateNewCommandCanExecute));
            }
        }

        private void CreateNewCommandExecute(object pObj)
        {
            CreateNewItem();
        }

        private void CreateNewItem()
        {
            // A new entry wraps a fresh empty DTO and starts at the current time. It is added to
            // Items only, and reaches Model on the next ToDataTransferObject.
            var tmpNewItem = new CustomerDataVM(new MDMS_Common.DTO.Cashregister.Customer.CustomerData(), this)
            {
                StartDate = new TSE_GUICommon.Commands.BaseCommands.Export.Filter.DateFilter.SimpleDateSelection.SimpleDateSelectionVM(DateTime.Now)
            };
           
            Add(tmpNewItem);
        }

        private bool CreateNewCommandCanExecute(object pObj)
        {
            return true;
        }
        #endregion

        #region DeleteSelectedCommand
        private RelayCommand mDeleteSelectedCommand;
        public RelayCommand DeleteSelectedCommand
        {
            get
            {
                return mDeleteSelectedCommand ?? (mDeleteSelectedCommand = new RelayCommand(DeleteSelectedCommandExecute, DeleteSelectedCommandCanExecute));
            }
        }

        private void DeleteSelectedCommandExecute(object pObj)
        {
            RemoveSelectedItem();
        }

        private bool DeleteSelectedCommandCanExecute(object pObj)
        {
            // Requiring more than one item means the last remaining entry can never be deleted
            // through this command.
            return Items != null && Items.Count > 1;
        }
        #endregion

        #region StoreCommand
        private RelayCommand mStoreCommand;
        public RelayCommand StoreCommand
        {
            get
            {
                return mStoreCommand ?? (mStoreCommand = new RelayCommand(StoreCommandExecute, StoreCommandCanExecute));
            }
        }

        private void StoreCommandExecute(object pObj)
        {
            Store();
        }

        private bool StoreCommandCanExecute(object pObj)
        {
            return Owner != null;
        }

        private void Store()
        {
            // The check repeats StoreCommandCanExecute because Store can also be reached without
            // the command's CanExecute gate.
            if ( Owner == null)
            {
                return;
            }
            Owner.Store();
        }
        #endregion
        #endregion

        #region public properties
        public CustomerDataList Model { get; set; }
        #endregion

        #region public member
        public void SetValues(CustomerDataList pModel)
        {
            if (pModel == null)
            {
                pModel = new CustomerDataList();
            }

            Model = pModel;

            foreach (var iCustomerData in pModel)
            {
                Add(new CustomerDataVM(iCustomerData, this));
            }

            // A model with no entries still produces one editable row, so the view never starts
            // empty.
            if (Items == null || Items.Count < 1)
            {
                CreateNewItem();
            }

           
            SortByStartDateAscending();
            SelectFirstItem();
        }

        private void SortByStartDateAscending()
        {
            if (Items != null)
            {

                // Items are ordered by the DTO value of each start date selection. OrderBy is
                // stable, so entries with equal dates keep the order they were added in.
                var tmpSortedItems = Items.OrderBy(p => p.StartDate.ToDataTransferObject());
                var tmpColl = new ObservableCollection<CustomerDataVM>();
                foreach (var customerDataVM in tmpSortedItems)
                {
                    tmpColl.Add(customerDataVM);
                }

                // The sorted entries go into a new collection that replaces Items, instead of
                // reordering the existing collection.
                Items = tmpColl;
            }
        }

        public CustomerDataList ToDataTransferObject()
        {
            if (Model == null)
            {
                Model = new CustomerDataList();
            }

            // The same Model instance is cleared and refilled from the items, so callers get the
            // current rows in display order. Entries removed in the view do not survive.
            Model.Clear();

            if (Items != null)
            {
                foreach (var iCustomerDataVm in Items)
                {
                    Model.Add(iCustomerDataVm.ToDataTransferObject());
                }
            }
            
            return Model;
        }
        #endregion
    }
}
