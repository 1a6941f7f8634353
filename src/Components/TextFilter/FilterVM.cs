/*
 * Holds the state of a list filter (a name text, an ID range and an optional department choice)
 * and raises FilterChanged whenever one of these criteria is set, so a listening view model can
 * filter again. Each setter stores the value, raises PropertyChanged for binding, then raises
 * FilterChanged; no value comparison is made, so setting an equal value still fires both. The
 * Departments list is the only property whose setter does not raise FilterChanged. The Is...Active
 * methods tell a listener which criteria apply.
 */
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General.Department;
using System;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Linq;

namespace MDMS_GUI.ViewModel.Components.TextFilter
{
    public class FilterVM : INotifyPropertyChanged
    {
        public FilterVM()
        {
            // These assignments go through the setters, so they fire both events while no handler
            // can yet be attached. The FromID setter also sets ToID, because ToID is still 0 at
            // that point.
            FromID = 0;
            ToID = 0;
            DepartmentFilterActive = false;
        }


        /// <summary>
        /// pDepartments must not be null, because Count is read right away. With an empty list,
        /// SelectedDepartment stays null.
        /// </summary>
        /// <summary>
        /// Filter over the departments of an older department list.
        /// </summary>
        public FilterVM(ObservableCollection<CashRegister.Configuration.Departments.DepartmentVM> pDepartments)
            : this(new ObservableCollection<DepartmentVM>(pDepartments.Select(p => (DepartmentVM)p)))
        {
        }

        /// <summary>
        /// Chains to the default constructor first, so the ID defaults exist before the list is
        /// stored. Setting SelectedDepartment here raises FilterChanged, but no listener can have
        /// subscribed yet.
        /// </summary>
        public FilterVM(ObservableCollection<DepartmentVM> pDepartments) : this()
        {
            Departments = pDepartments;
            if(Departments.Count > 0)
            {
                SelectedDepartment = pDepartments[0];
            }
        }


        #region "Delegates"

        public delegate void FilterChangedEvent(object pSender, FilterChangedEventArgs pArgs);

        public class FilterChangedEventArgs
        {
            public FilterChangedEventArgs()
            {
            }
        }

        #endregion


        #region "Events"

        public event FilterChangedEvent FilterChanged;

        /// <summary>
        /// The delegate is copied to a local so that a handler removed between the null check and
        /// the call cannot cause a null invocation.
        /// </summary>
        public void OnFilterChanged(FilterChangedEventArgs pPargs)
        {
            FilterChangedEvent handler = FilterChanged;
            if (handler != null)
                handler(this, pPargs);
        }

        #endregion


        #region "Variables"

        private bool mDepartmentFilterActive;
        public bool DepartmentFilterActive
        {
            get
            {
                return mDepartmentFilterActive;
            }
            set
            {
                mDepartmentFilterActive = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("DepartmentFilterActive"));
                // This is raised even though AnyActive ignores the department flag, so listeners
                // must check IsDepartmentFilterActive separately.
                OnFilterChanged(new FilterChangedEventArgs());
            }
        }

        private ObservableCollection<DepartmentVM> mDepartments;
        public ObservableCollection<DepartmentVM> Departments
        {
            get
            {
                return mDepartments;
            }
            set
            {
                // Replacing the list neither raises FilterChanged nor resets SelectedDepartment,
                // which can then refer to an item missing from the new list.
                mDepartments = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Departments"));
            }
        }

        private DepartmentVM mSelectedDepartment;
        public DepartmentVM SelectedDepartment
        {
            get
            {
                return mSelectedDepartment;
            }
            set
            {
                mSelectedDepartment = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("SelectedDepartment"));
                OnFilterChanged(new FilterChangedEventArgs());
            }
        }
        

        private string mFilterName;
        public string FilterName
        {
            get
            {
                return mFilterName;
            }
            set
            {
                mFilterName = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("FilterName"));
                OnFilterChanged(new FilterChangedEventArgs());
            }
        }

        private long mFromID;
        public long FromID
        {
            get
            {
                return mFromID;
            }
            set
            {
                mFromID = value;
                // ToID follows FromID only while ToID is 0. For example, FromID=5 with ToID=0
                // gives the range 5..5. After that ToID is non-zero, so setting FromID=9 leaves
                // ToID at 5.
                if(ToID == 0)
                {
                    // The ToID setter raises its own PropertyChanged and FilterChanged, so this
                    // path fires FilterChanged twice for one FromID change.
                    ToID = FromID;
                }
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("FromID"));
                OnFilterChanged(new FilterChangedEventArgs());
            }
        }

        private long mToID;
        public long ToID
        {
            get
            {
                return mToID;
            }
            set
            {
                mToID = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ToID"));
                OnFilterChanged(new FilterChangedEventArgs());
            }
        }

        #endregion


        #region "PropertyChanged implementation"
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs pE)
        {
            System.ComponentModel.PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, pE);
        }
        #endregion

        #region "Business Logic"

        /// <summary>
        /// Only the name and ID criteria count here. The department flag is tested through
        /// IsDepartmentFilterActive alone.
        /// </summary>
        public bool AnyActive()
        {
            return IsNameFilterActive() || IsIDFilterActive();
        }

        public bool IsNameFilterActive()
        {
            return !String.IsNullOrWhiteSpace(FilterName);
        }

        public bool IsIDFilterActive()
        {
            // The ID filter counts as active only when FromID is non-zero. With FromID=0 and
            // ToID=10 there is no ID filter.
            return FromID != 0;
        }

        public bool IsDepartmentFilterActive()
        {
            return DepartmentFilterActive;
        }
        #endregion
    }
}
