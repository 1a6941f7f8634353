using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using MDMS_Common.DTO.Configuration.System;
using MDMS_GUI.ViewModel.Common;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.CookingMessages
{
    /// <summary>
    /// Holds cooking messages as editable entries, one CookingMessageVM per stored record.
    /// </summary>
    public class CookingMessageListVM : AGenericVM<List<CookingMessageDTO>>
    {
        #region Constructors
        public CookingMessageListVM()
        {

        }

        /// <summary>
        /// Constructor with cooking message data transfer objects as input parameter
        /// </summary>
        /// <param name="pItems">Data transfer objects</param>
        public CookingMessageListVM(List<CookingMessageDTO> pItems)
        {
            // SetValues is sealed, so this constructor call cannot reach a further override. A
            // null list leaves Items null.
            SetValues(pItems);
        }
        #endregion

        #region Properties
        private CookingMessageVM mSelectedItem;
        public CookingMessageVM SelectedItem
        {
            get { return mSelectedItem; }
            set
            {
                mSelectedItem = value;
                OnPropertyChanged(new PropertyChangedEventArgs("SelectedItem"));
            }
        }

        private ObservableCollection<CookingMessageVM> mItems;
        public ObservableCollection<CookingMessageVM> Items
        {
            get { return mItems; }
            set
            {
                mItems = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Items"));
            }
        }
        #endregion

        #region Overriden methods
        /// <summary>
        /// Tranferes data from viewmodel back to transferobject
        /// </summary>
        /// <returns>Converted cooking message dto list</returns>
        public override List<CookingMessageDTO> ToDataTransferObject()
        {
            // The same Model list is cleared and refilled on each call, so callers holding an
            // earlier result see it change and entries are never duplicated.
            if (Model == null)
                Model = new List<CookingMessageDTO>();
            Model.Clear();

            // Copy the items within this viewmodel into the transfer object
            if (Items != null)
            {
                // Output keeps the order of Items. A null Items yields an empty list.
                foreach (var item in Items)
                {
                    Model.Add(item.ToDataTransferObject());
                }
            }
            return Model;
        }

        /// <summary>
        /// Creates viewmodel from data transfer object values.
        /// </summary>
        protected sealed override void SetValues(List<CookingMessageDTO> pDto)
        {
            // Null input keeps the current entries and selection.
            if (pDto == null) return;

            // Clear existing items
            if (Items == null)
            {
                Items = new ObservableCollection<CookingMessageVM>();
            }
            else
            {
                // Reusing the collection keeps the instance that bindings already hold.
                Items.Clear();
            }

            // The selection moves to the first entry only when at least one record was loaded.
            foreach (var item in pDto)
            {
                Items.Add(new CookingMessageVM(item));
            }

            // Assign the first item
            if(Items.Count > 0)
                SelectedItem = Items[0];
        }
        #endregion
    }
}
