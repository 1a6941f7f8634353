/*
 * Wraps a list of clerk DTOs as an observable collection of ClerkVM children for binding, and
 * turns them back into DTOs. The DTO constructor runs the parameterless one first, then SetValues
 * replaces Items with one child per DTO. ToDataTransferObject rebuilds Model from the current
 * Items in order.
 */
using MDMS_Common.DTO.Configuration;
using MDMS_GUI.ViewModel.Common;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Clerk
{
    public class ClerkListVM : AGenericVM<List<ClerkDTO>>
    {
        #region Member

        private ECRClerkConfigurationVM mOwner;

        private ObservableCollection<ClerkVM> mItems;
        private ClerkVM mSelectedItem;

        #endregion //Member

        #region Constructor

        public ClerkListVM() : base()
        {
            Items = new ObservableCollection<ClerkVM>();
            // SelectedItem starts as a new ClerkVM that is not in Items, so it is never null
            // before the first selection.
            SelectedItem = new ClerkVM();
        }

        public ClerkListVM(List<ClerkDTO> pDto, ECRClerkConfigurationVM pOwner)
            : this()
        {
            // Owner is assigned before SetValues runs.
            Owner = pOwner;
            SetValues(pDto);
        }

        #endregion //Constructor

        #region Properties

        public ECRClerkConfigurationVM Owner
        {
            get { return mOwner; }
            set
            {
                mOwner = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Owner"));
            }
        }

        public ObservableCollection<ClerkVM> Items
        {
            get { return mItems; }
            set
            {
                mItems = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Items"));
            }
        }

        public ClerkVM SelectedItem
        {
            get { return mSelectedItem; }
            set
            {
                mSelectedItem = value;
                OnPropertyChanged(new PropertyChangedEventArgs("SelectedItem"));
            }
        }

        #endregion //Properties

        #region Methods

        /// <summary>
        /// An existing Model list is reused: it is cleared and refilled, so anyone holding that
        /// list sees the new contents. For example, three items produce three DTOs in the same
        /// order.
        /// </summary>
        public override List<ClerkDTO> ToDataTransferObject()
        {
            if (Model == null)
            {
                Model = new List<ClerkDTO>();
            }

            Model.Clear();
            foreach (ClerkVM item in Items)
            {
                Model.Add(item.ToDataTransferObject());
            }
            return Model;
        }

        protected override sealed void SetValues(List<ClerkDTO> pDto)
        {
            // A null pDto throws here, outside the try, so it is not logged.
            List<ClerkDTO> itemsList = new List<ClerkDTO>(pDto);

            try
            {
                // Assigning a new collection raises the "Items" change, so bindings switch to it.
                Items = new ObservableCollection<ClerkVM>();

                ClerkVM vm;

                foreach (ClerkDTO clerk in itemsList)
                {
                    vm = new ClerkVM(clerk, this);
                    Items.Add(vm);
                }

            }
            catch (Exception ex)
            {
                // A clerk that fails to convert is logged and the error is passed on to the caller.
                Log.Warn(ex);
                // A bare throw keeps the original stack trace, and Items may be left partly
                // filled.
                throw;
            }

        }

        #endregion //Methods
    }
}
