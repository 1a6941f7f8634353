/*
 * Derives the page count from an item count and a fixed page size, and keeps the 1-based current
 * page between 1 and Pages. The two commands step the page through the clamping setter and are
 * enabled only where a neighbouring page exists.
 */
using System;
using MDMS_GUI.ViewModel.Common;

namespace MDMS_GUI.ViewModel.Components.Paginator
{
    /// <summary>
    /// Page navigation over a number of items; ActualPage is 1-based. Every change raises
    /// PropertyChanged, which the lists use to show the new page.
    /// </summary>
    public class PaginatorVM : ABaseVM
    {
        #region Fields
        private int mItemCount;
        private int mActualPage = 1;
        private bool mIsActive;
        private RelayCommand mNextPageCommand;
        private RelayCommand mPreviousPageCommand;
        #endregion

        #region Con-Decon-structur
        public PaginatorVM(int pAmountPerPage)
        {
            // A page size below 1 becomes 1, so the division in Pages never divides by zero.
            AmountPerPage = Math.Max(1, pAmountPerPage);
        }
        #endregion

        #region Properties
        public int AmountPerPage { get; private set; }

        public int ActualPage
        {
            get { return mActualPage; }
            set
            {
                // Any value is clamped: with 3 pages, 0 becomes 1 and 7 becomes 3.
                mActualPage = Math.Max(1, Math.Min(value, Pages));
                ThrowPropertyChangedEvent("ActualPage");
            }
        }

        public int Pages
        {
            // Rounds up: 25 items at 10 per page give (25 + 9) / 10 = 3, and zero items still give
            // one page.
            get { return Math.Max(1, (mItemCount + AmountPerPage - 1) / AmountPerPage); }
        }

        public bool IsActive
        {
            get { return mIsActive; }
            set
            {
                mIsActive = value;
                ThrowPropertyChangedEvent("IsActive");
            }
        }

        public RelayCommand NextPageCommand
        {
            get { return mNextPageCommand ?? (mNextPageCommand = new RelayCommand(p => ActualPage++, p => ActualPage < Pages)); }
        }

        public RelayCommand PreviousPageCommand
        {
            get { return mPreviousPageCommand ?? (mPreviousPageCommand = new RelayCommand(p => ActualPage--, p => ActualPage > 1)); }
        }
        #endregion

        #region Methods
        public void SetItemCount(int pItemCount)
        {
            mItemCount = pItemCount;
            ThrowPropertyChangedEvent("Pages");
            // Only a current page past the new last page moves, through the clamping setter;
            // otherwise the page stays where it is even though the count changed.
            if (mActualPage > Pages) ActualPage = Pages;
        }
        #endregion
    }
}
