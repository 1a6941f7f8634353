/*
 * Holds a fixed list of allowed numbers and the current choice, and reports a new choice through
 * PropertyChanged and SelectedNumberChanged. The list is set only in the constructor, and the
 * selected number is not checked against it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MDMS_GUI.ViewModel.Common;

namespace MDMS_GUI.ViewModel.Components.NumberSelection
{
    /// <summary>
    /// Selection of one number out of a list of allowed numbers.
    /// </summary>
    public class NumberSelectionVM : ABaseVM
    {
        #region Fields
        private List<int> mNumbers;
        private int mSelectedNumber;
        private string mToolTip;
        #endregion

        #region Con-Decon-structur
        /// <summary>
        /// Offers every number from pMinimum to pMaximum, both included; the minimum is selected.
        /// </summary>
        public NumberSelectionVM(int pMinimum, int pMaximum)
            : this(Enumerable.Range(pMinimum, Math.Max(0, pMaximum - pMinimum + 1)).ToList(), pMinimum)
        {
        }

        /// <summary>
        /// Both constructors end here. The range constructor passes a count of max - min + 1,
        /// floored at zero, so 3 to 5 gives 3, 4, 5 and a maximum below the minimum gives an empty
        /// list. The list is kept as passed, not copied, a null list becomes an empty one, and
        /// nothing is raised here.
        /// </summary>
        public NumberSelectionVM(List<int> pNumbers, int pSelectedNumber, string pToolTip = null)
        {
            mNumbers = pNumbers ?? new List<int>();
            mSelectedNumber = pSelectedNumber;
            mToolTip = pToolTip;
        }
        #endregion

        #region EventHandling
        public delegate void SelectedNumberChangedEvent(object pSender, SelectedNumberChangedEventArgs pArgs);

        public event SelectedNumberChangedEvent SelectedNumberChanged;

        public class SelectedNumberChangedEventArgs : EventArgs
        {
            public int NewNumber { get; set; }
        }
        #endregion

        #region Properties
        public List<int> Numbers
        {
            get { return mNumbers; }
        }

        public int SelectedNumber
        {
            get { return mSelectedNumber; }
            set { SelectNumber(value); }
        }

        public string ToolTip
        {
            get { return mToolTip; }
        }
        #endregion

        #region Methods
        public void SelectNumber(int pNumber)
        {
            // The comparison happens before the store: PropertyChanged fires on every call,
            // SelectedNumberChanged only when the number differs.
            bool changed = mSelectedNumber != pNumber;
            mSelectedNumber = pNumber;
            ThrowPropertyChangedEvent("SelectedNumber");
            SelectedNumberChangedEvent handler = SelectedNumberChanged;
            if (changed && handler != null) handler(this, new SelectedNumberChangedEventArgs { NewNumber = pNumber });
        }

        /// <summary>
        /// Returns the same value as SelectedNumber.
        /// </summary>
        public int GetSelectedNumber()
        {
            return mSelectedNumber;
        }
        #endregion
    }
}
