/*
 * Keeps the full list of department view models, built from a DTO list, and shows a filtered,
 * paged slice of it as ActiveItems. Changes to the filter or the paginator, and each Add once the
 * paginator exists, run ApplyFilter. ApplyFilter filters Items by ID range and/or name, gives the
 * match count to the paginator, and copies the current page into a new ActiveItems collection. The
 * paginator is created the first time it is read, with 10 items per page, and it builds the first
 * page as it is created. Replacing Items and setting InvalidCount also raise their own events as
 * well as PropertyChanged.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using MDMS_Common.DTO.Configuration;
using MDMS_GUI.ViewModel.Common;
using MDMS_GUI.ViewModel.Components.DataValidation;
using MDMS_GUI.ViewModel.Components.Paginator;
using MDMS_GUI.ViewModel.Components.TextFilter;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Departments
{
    public class DepartmentListVM : AGenericVM<List<DepartmentDTO>>
    {
        #region Fields

        /// <summary>
        /// Current page of filtered items, rebuilt as a new collection on each ApplyFilter.
        /// </summary>
        private ObservableCollection<DepartmentVM> mActiveItems;
        /// <summary>
        /// Stays null until Paginator is first read; Add checks this field so that it does not
        /// create the paginator itself.
        /// </summary>
        private PaginatorVM mPaginator;
        private FilterVM mFilter;
        /// <summary>
        /// Every department, across all pages and unaffected by the filter.
        /// </summary>
        private ObservableCollection<DepartmentVM> mItems;
        private DepartmentVM mSelectedItem;
        private int mInvalidCount;
        private DataValidationVM mValidation;


        #endregion

        #region Public Members

        public DepartmentListVM()
        {
            Items = new ObservableCollection<DepartmentVM>();
            Validation = new DataValidationVM();
            Filter = new FilterVM();
            // Any change to the filter rebuilds the visible page.
            Filter.FilterChanged += FilterChangedHandler;
        }

        public DepartmentListVM(List<DepartmentDTO> pItems)
            : this()
        {
            SetValues(pItems);
        }

        private void FilterChangedHandler(object pPsender, FilterVM.FilterChangedEventArgs pPargs)
        {
            ApplyFilter();
        }

        /// <summary>
        /// the main list of items. this list gets filtered when filters are changed
        /// </summary>
        public ObservableCollection<DepartmentVM> ActiveItems
        {
            get { return mActiveItems; }
            set
            {
                mActiveItems = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ActiveItems"));
            }
        }

        /// <summary>
        /// handles display of multiple pages
        /// </summary>
        public PaginatorVM Paginator
        {
            get
            {
                if (mPaginator == null)
                {
                    // The field is assigned before ApplyFilter runs, so ApplyFilter's own read of
                    // Paginator returns this instance and does not create a second one.
                    mPaginator = new PaginatorVM(10);
                    mPaginator.SetItemCount(Items.Count);
                    mPaginator.PropertyChanged += PaginatorChangedHandler;
                    ApplyFilter();
                }
                return mPaginator;
            }
            set
            {
                mPaginator = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Paginator"));
            }
        }

        private void PaginatorChangedHandler(object pSender, PropertyChangedEventArgs pE)
        {
            // Changes to Pages are ignored, since ApplyFilter sets the item count itself and could
            // otherwise re-enter; any other property, such as the current page, rebuilds the page.
            if (pE.PropertyName == "Pages") return;
            ApplyFilter();
        }

        /// <summary>
        /// handles filtering of the main list
        /// </summary>
        public FilterVM Filter
        {
            get { return mFilter; }
            set
            {
                mFilter = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Filter"));
            }
        }

        /// <summary>
        /// the main list of items, contains items from multiple pages
        /// </summary>
        public ObservableCollection<DepartmentVM> Items
        {
            get { return mItems; }
            set
            {
                mItems = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Items"));
                // NewCount is read from the collection just assigned.
                OnItemsChanged(new ItemsChangedEventArgs { NewCount = Items.Count });
            }
        }

        /// <summary>
        /// item to be edited
        /// </summary>
        public DepartmentVM SelectedItem
        {
            get { return mSelectedItem; }
            set
            {
                mSelectedItem = value;
                OnPropertyChanged(new PropertyChangedEventArgs("SelectedItem"));
            }
        }

        public class InvalidCountChangedEventArgs
        {
            public int NewValue;
        }

        public delegate void InvalidCountChangedEvent(object pSender, InvalidCountChangedEventArgs pArgs);

        public event InvalidCountChangedEvent InvalidCountChanged;

        /// <summary>
        /// counts unsaved items
        /// </summary>
        public int InvalidCount
        {
            get { return mInvalidCount; }
            set
            {
                mInvalidCount = value;
                OnPropertyChanged(new PropertyChangedEventArgs("InvalidCount"));
                // Both notifications are raised on every set, even when the value is unchanged.
                OnInvalidCountChanged(new InvalidCountChangedEventArgs { NewValue = value });
            }
        }

        public DataValidationVM Validation
        {
            get { return mValidation; }
            set
            {
                mValidation = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Validation"));
            }
        }

        public class ItemsChangedEventArgs
        {
            public int NewCount;
        }

        public delegate void ItemsChangedEvent(object pSender, ItemsChangedEventArgs pArgs);

        public event ItemsChangedEvent ItemsChanged;

        public void OnInvalidCountChanged(InvalidCountChangedEventArgs pPargs)
        {
            InvalidCountChangedEvent handler = InvalidCountChanged;
            if (handler != null) handler(this, pPargs);
        }

        public void OnItemsChanged(ItemsChangedEventArgs pPargs)
        {
            ItemsChangedEvent handler = ItemsChanged;
            if (handler != null) handler(this, pPargs);
        }

        /// <summary>
        /// The Model is the DTO list passed to SetValues, so no conversion is offered and calling
        /// this always throws.
        /// </summary>
        public override List<DepartmentDTO> ToDataTransferObject()
        {
            //model is prefilled
            throw new System.NotSupportedException();
        }

        protected sealed override void SetValues(List<DepartmentDTO> pDto)
        {
            // A null list adds nothing but is still stored as the Model.
            if (pDto != null)
            {
                foreach (DepartmentDTO item in pDto)
                {
                    Add(new DepartmentVM(item));
                }
            }

            Model = pDto;
        }

        /// <summary>
        /// not reliable, but still better than nothing :)
        /// </summary>
        public long GetHighestID()
        {
            // Scans all Items, not just the visible page; for example IDs 3, 7 and 5 give 7, and
            // an empty list gives 0.
            long max = 0;
            foreach (DepartmentVM item in Items)
            {
                if (item.Model.DepartmentID > max)
                {
                    max = item.Model.DepartmentID;
                }
            }

            return max;
        }

        public void AllNamesToLowercase()
        {
            if (Items == null) return;
            foreach (DepartmentVM item in Items)
            {
                // Changes the model names of every item in place; the visible page is not rebuilt.
                item.Model.Name = item.Model.Name.ToLower();
            }
        }

        public void AllNamesToUppercase()
        {
            if (Items == null) return;
            foreach (DepartmentVM item in Items)
            {
                item.Model.Name = item.Model.Name.ToUpper();
            }
        }

        #endregion

        #region Private Members

        public void Clear()
        {
            Items.Clear();
        }

        public void Add(DepartmentVM pItem)
        {
            Items.Add(pItem);
            // Before the paginator exists, items added during construction are only collected; the
            // first read of Paginator pages them all at once.
            if (mPaginator != null) ApplyFilter();
        }

        /// <summary>
        /// assembles ActiveItems by paging the main list
        /// includes filtering by ID and Name
        /// </summary>
        private void ApplyFilter()
        {
            // With no items, ActiveItems is left as it was and the paginator count is not updated.
            if (Items.Count == 0) return;
            int amountPerPage = Paginator.AmountPerPage;

            long startID = Filter.FromID;
            long endID = Filter.ToID;
            string name = "";

            // The name match is case-insensitive because both the filter text and each item name
            // are lowercased before Contains.
            if (!string.IsNullOrWhiteSpace(Filter.FilterName))
            {
                name = Filter.FilterName.ToLower();
            }

            List<DepartmentVM> list;

            // The ID range is inclusive at both ends; for example FromID 10, ToID 20 and name
            // "bar" keep items with IDs 10 to 20 whose lowercased names contain "bar".
            if (Filter.IsNameFilterActive() && Filter.IsIDFilterActive())
            {
                list = Items.Where(item => item.Model.DepartmentID >= startID && item.Model.DepartmentID <= endID && item.Model.Name.ToLower().Contains(name)).ToList();
            }
            else if (Filter.IsNameFilterActive())
            {
                list = Items.Where(item => item.Model.Name.ToLower().Contains(name)).ToList();
            }
            else if (Filter.IsIDFilterActive())
            {
                list = Items.Where(item => item.Model.DepartmentID >= startID && item.Model.DepartmentID <= endID).ToList();
            }
            else
            {
                // With no filter active, this is a plain copy of Items.
                list = Items.Select(item => item).ToList();
            }

            // The count of matches can move the page, so the page is read after it is set. Pages are
            // 1-based. For example, page 3 with 10 per page skips 20 items.
            Paginator.SetItemCount(list.Count);
            int startindex = (Paginator.ActualPage * amountPerPage) - amountPerPage;
            // If the start index is past the end of the matches, the page comes out empty.
            list = list.Skip(startindex).Take(amountPerPage).ToList();

            ActiveItems = new ObservableCollection<DepartmentVM>();
            foreach (DepartmentVM department in list)
            {
                ActiveItems.Add(department);
            }
        }



        #endregion
    }
}
