using System;

namespace GUI_Common_Journal.Common.ListViewModel
{
    /// <summary>
    /// A list that holds one page of view models at a time. The derived class tells the total
    /// count and builds the view models of a page (start and end index inclusive).
    /// </summary>
    public abstract class PagedListVM<T> : ListVM<T>
    {
        #region Fields
        private int mItemsPerPage = 20;
        private int mCurrentPage;
        private bool mPagingDisabled;
        private RelayCommand mNextPageCommand;
        private RelayCommand mPreviousPageCommand;
        #endregion

        #region Abstract
        protected abstract int GetTotalItemCount();

        protected abstract void InitViewModel(int pStartIndex, int pEndIndex);
        #endregion

        #region Properties
        /// <summary>
        /// Without paging, every item is shown on one page.
        /// </summary>
        public bool PagingDisabled
        {
            get { return mPagingDisabled; }
            set
            {
                mPagingDisabled = value;
                ThrowPropertyChangedEvent("PagingDisabled");
            }
        }

        /// <summary>
        /// The shown page, 1-based for display.
        /// </summary>
        public int CurrentPage
        {
            get { return mCurrentPage + 1; }
        }

        public int PageCount
        {
            get
            {
                int total = GetTotalItemCount();
                if (PagingDisabled || total == 0) return 1;
                return (total + mItemsPerPage - 1) / mItemsPerPage;
            }
        }

        public RelayCommand NextPageCommand
        {
            get
            {
                return mNextPageCommand ?? (mNextPageCommand = new RelayCommand(
                    p => SetPage(mCurrentPage + 1), p => mCurrentPage + 1 < PageCount));
            }
        }

        public RelayCommand PreviousPageCommand
        {
            get
            {
                return mPreviousPageCommand ?? (mPreviousPageCommand = new RelayCommand(
                    p => SetPage(mCurrentPage - 1), p => mCurrentPage > 0));
            }
        }
        #endregion

        #region Methods
        public void InitPaging(int pItemsPerPage)
        {
            mItemsPerPage = Math.Max(1, pItemsPerPage);
            SetPage(0);
        }

        /// <summary>
        /// Shows the page that holds the item at pIndex of the whole list.
        /// </summary>
        public void SetPageByIndex(int pIndex)
        {
            SetPage(PagingDisabled || pIndex < 0 ? 0 : pIndex / mItemsPerPage);
        }

        /// <summary>
        /// Builds the view models of the current page again, e.g. after the model changed.
        /// </summary>
        public void ReInitCurrentItems()
        {
            SetPage(mCurrentPage);
        }

        private void SetPage(int pPage)
        {
            int total = GetTotalItemCount();
            mCurrentPage = Math.Max(0, Math.Min(pPage, PageCount - 1));
            int start = PagingDisabled ? 0 : mCurrentPage * mItemsPerPage;
            int end = PagingDisabled ? total - 1 : Math.Min(start + mItemsPerPage, total) - 1;
            InitViewModel(start, end);
            ThrowPropertyChangedEvent("CurrentPage");
            ThrowPropertyChangedEvent("PageCount");
            ThrowPropertyChangedEvent("AnyItemsExist");
        }
        #endregion
    }
}
