/*
 * Holds one day of the week and whether it is selected, passing the property's name to
 * ThrowPropertyChangedEvent each time either value is set.
 */
namespace MDMS_GUI.ViewModel.Components.JournalFilter.WeekdayFilter
{
    using System;

    using MDMS_GUI.ViewModel.Common;

    public class WeekdayVM : ABaseVM {
        #region Private Member

        private DayOfWeek mDayOfWeek;
        private bool mIsSelected;

        #endregion

        #region Constructor

        /// <summary>
        /// Starts unselected; both assignments go through the property setters, so each one calls
        /// ThrowPropertyChangedEvent during construction.
        /// </summary>
        public WeekdayVM(DayOfWeek pWeekday) {
            this.DayOfWeek = pWeekday;
            this.IsSelected = false;
        }

        #endregion

        #region Public Properties

        public DayOfWeek DayOfWeek {
            get { return mDayOfWeek; }
            set {
                mDayOfWeek = value;
                this.ThrowPropertyChangedEvent("DayOfWeek");
            }
        }

        public bool IsSelected {
            get { return mIsSelected; }
            // Notifies even when the new value equals the old one, because the setter makes no
            // comparison.
            set {
                mIsSelected = value;
                this.ThrowPropertyChangedEvent("IsSelected");
            }
        }

        #endregion
    }
}
