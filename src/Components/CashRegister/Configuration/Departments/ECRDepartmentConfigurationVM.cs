/*
 * Keeps the editable state of a cash register's department (product group) configuration: a list
 * of department groups, a list of departments, validation messages and "count / limit" captions.
 * The two lists are filled from a transfer object in SetValues, and ToDataTransferObject writes
 * them back into the same Model instance. The limits in the captions and in the add-department
 * check come from the metadata reached through Owner.Owner.ECRMetaData, so they show "?" or block
 * adding until that owner chain is set. Collection and invalid-count events from the two lists
 * refresh the captions and the validation messages. Editing a department's PLUs is handed to
 * whoever subscribes to EditDepartment.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using MDMS_Common.DTO.ConfigurationTypes;
using MDMS_GUI.ViewModel.Common;
using MDMS_GUI.ViewModel.Components.DataValidation;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Departments
{
    public class ECRDepartmentConfigurationVM : AGenericVM<ECRDepartmentConfigurationDTO>
    {
        /// <summary>
        /// Also replaced by a new instance in the parameterless constructor, so the inline
        /// initializer is overwritten before any caller can see it.
        /// </summary>
        private DataValidationVM mDepartmentValidation = new DataValidationVM();
        private bool mIsConfigurationValid;
        private ECRConfigurationVM mOwner = null;
        private string mGroupCountCaption;
        private string mDepartmentCountCaption;
        private DepartmentGroupListVM mGroups;
        private DepartmentListVM mDepartments;
        private DataValidationVM mValidation;

        /// <summary>
        /// Empty Constructor
        /// </summary>
        public ECRDepartmentConfigurationVM()
        {
            // Init
            Validation = new DataValidationVM();
            // Departments must exist before its Items.CollectionChanged can be subscribed below;
            // SetValues later clears and refills this same list instead of replacing it, so the
            // subscription keeps working.
            Departments = new DepartmentListVM();
            DepartmentValidation = new DataValidationVM();

            // Format VORHER !!! Setzen des Events
            if (Departments != null) Departments.Items.CollectionChanged += DepartmentsChangedHandler;

            // Groups is created before any Owner assignment or SetValues call, because the caption
            // methods read Groups.Items; the parameterised constructors rely on this through their
            // this() call.
            Groups = new DepartmentGroupListVM();
            InitCommands();
        }

        /// <summary>
        /// Parameterised Constructor
        /// </summary>
        /// <param name="pConfig"></param>
        public ECRDepartmentConfigurationVM( ECRDepartmentConfigurationDTO pConfig ) : this()
        {
            // Runs after this() has built the lists and commands, so SetValues can fill them;
            // without an owner the captions end in "?".
            SetValues(pConfig);
        }
         /// <summary>
        /// Parameterised Constructor
        /// </summary>
        /// <param name="pDto"></param>
        /// <param name="pOwner"></param>
        public ECRDepartmentConfigurationVM( ECRDepartmentConfigurationDTO pDto, ECRConfigurationVM pOwner ) : this()
        {
            // Owner is set before SetValues so that the count captions computed inside SetValues
            // can already read the metadata limits.
            Owner = pOwner;
            SetValues(pDto);
        }
        public DataValidationVM DepartmentValidation
        {
            get { return mDepartmentValidation; }
            set
            {
                mDepartmentValidation = value;
                OnPropertyChanged(new PropertyChangedEventArgs("DepartmentValidation"));
            }
        }
        public bool IsConfigurationValid
        {
            get { return mIsConfigurationValid; }
            set
            {
                mIsConfigurationValid = value;
                OnPropertyChanged(new PropertyChangedEventArgs("IsConfigurationValid"));
            }
        }

        public ECRConfigurationVM Owner
        {
            get { return mOwner; }
            set
            {
                mOwner = value;

                // Owner hat gewechselt = Anzahl der Warengruppen / Departments updaten
                SetGroupCountCaption();
                // Both captions are rebuilt because their limits come from the new owner's
                // metadata; with a null owner they fall back to "?".
                SetDepartmentCountCaption();

                // Update Departmentowner
                foreach (DepartmentVM item in Departments.Items) item.Owner = this;
            }
        }

        /// <summary>
        /// Text such as "3 / 20": current number of groups, then the group limit from the metadata,
        /// or "?" when the owner chain or metadata is missing.
        /// </summary>
        public string GroupCountCaption
        {
            get { return mGroupCountCaption; }
            set
            {
                mGroupCountCaption = value;
                OnPropertyChanged( new PropertyChangedEventArgs( "GroupCountCaption" ) );
            }
        }

        /// <summary>
        /// Text such as "5 / 100 Departments" when the metadata is reachable, otherwise "5 / ?".
        /// </summary>
        public string DepartmentCountCaption
        {
            get { return mDepartmentCountCaption; }
            set
            {
                mDepartmentCountCaption = value;
                OnPropertyChanged( new PropertyChangedEventArgs( "DepartmentCountCaption" ) );
            }
        }

        public DepartmentGroupListVM Groups
        {
            get { return mGroups; }
            set
            {
                mGroups = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Groups"));
            }
        }

        public DepartmentListVM Departments
        {
            get { return mDepartments; }
            set
            {
                mDepartments = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Departments"));
            }
        }

        public DataValidationVM Validation
        {
            get { return mValidation; }
            set
            {
                mValidation = value;
                OnPropertyChanged(new PropertyChangedEventArgs("DataValidation"));
            }
        }
       
        public delegate void EditDepartmentPluExecuteEvent(object pSender, EditDepartmentPluExecuteEventArgs pArgs);
        /// <summary>
        /// Raised only through OnEditDepartment, which the EditPluOfDepartment command calls with
        /// the currently selected department.
        /// </summary>
        public event EditDepartmentPluExecuteEvent EditDepartment;

        public class EditDepartmentPluExecuteEventArgs
        {
            public DepartmentVM SelectedDepartment { get; set; }
        }

        /// <summary>
        /// Does nothing when no handler is attached, so running the edit command has no visible
        /// effect without a subscriber.
        /// </summary>
        public void OnEditDepartment(EditDepartmentPluExecuteEventArgs pPargs)
        {
            // Check if there are any Subscribers
            if( EditDepartment != null )
            {
                // Raise the event by using the () operator.
                EditDepartment(this, pPargs);
            }
        }
        #region Commands

        /// <summary>
        /// Command for editing the PLUs of the selected Department
        /// </summary>
        public RelayCommand EditPluOfDepartment
        {
            get
            {
                // Created lazily on first access rather than in InitCommands; assigning the
                // property replaces it without raising a change notification.
                return mEditPluOfDepartment ??
                       (mEditPluOfDepartment = new RelayCommand(EditPluOfDepartmentExecute, EditPluOfDepartmentCanExecute));
            }
            set
            {
                mEditPluOfDepartment = value;
            }
        }
        private RelayCommand mEditPluOfDepartment;
        private void EditPluOfDepartmentExecute(object pObj)
        {
            OnEditDepartment(new EditDepartmentPluExecuteEventArgs (){ SelectedDepartment = Departments.SelectedItem });
        }

        /// <summary>
        /// The edit command is enabled only while a department is selected, so handlers of
        /// EditDepartment receive a non-null SelectedDepartment when the command runs through its
        /// CanExecute check.
        /// </summary>
        private bool EditPluOfDepartmentCanExecute(object pObj)
        {
            return Departments.SelectedItem != null;
        }
        #region Init

        /// <summary>
        /// Initialises the commands
        /// </summary>
        private void InitCommands()
        {
            // These three commands are created once here from the constructor; their setters raise
            // change notifications so bindings pick up replacements.
            AddDepartmentCommand = new RelayCommand(AddDepartmentCommandExecute, AddDepartmentCommandCanExecute);
            AllNamesToLowercaseCommand = new RelayCommand( AllNamesToLowercaseCommandExecute, AllNamesToLowercaseCommandCanExecute );
            AllNamesToUppercaseCommand = new RelayCommand( AllNamesToUppercaseCommandExecute, AllNamesToUppercaseCommandCanExecute );
        }
        #endregion

        private bool AllNamesToUppercaseCommandCanExecute( object pObj )
        {
            return true;
        }

        private void AllNamesToUppercaseCommandExecute( object pObj )
        {
            Departments.AllNamesToUppercase();
        }

        private void AllNamesToLowercaseCommandExecute( object pObj )
        {
            Departments.AllNamesToLowercase();
        }

        private bool AllNamesToLowercaseCommandCanExecute( object pObj )
        {
            return true;
        }
        public RelayCommand AllNamesToLowercaseCommand
        {
            get
            {
                return mAllNamesToLowercaseCommand;
            }
            set
            {
                mAllNamesToLowercaseCommand = value;
                OnPropertyChanged(new PropertyChangedEventArgs("AllNamesToLowercaseCommand"));
            }
        }
        public RelayCommand AllNamesToUppercaseCommand
        {
            get
            {
                return mAllNamesToUppercaseCommand;
            }
            set
            {
                mAllNamesToUppercaseCommand = value;
                OnPropertyChanged(new PropertyChangedEventArgs("AllNamesToUppercaseCommand"));
            }
        }
        private RelayCommand mAllNamesToLowercaseCommand;
        private RelayCommand mAllNamesToUppercaseCommand;



        /// <summary>
        /// Command for adding a new Department
        /// </summary>
        public RelayCommand AddDepartmentCommand
        {
            get
            {
                return mAddDepartmentCommand;
            }
            set
            {
                mAddDepartmentCommand = value;
                OnPropertyChanged(new PropertyChangedEventArgs("AddDepartmentCommand"));
            }
        }
        private RelayCommand mAddDepartmentCommand;
        /// <summary>
        /// Executes the add Department command
        /// </summary>
        /// <param name="pObj"></param>
        private void AddDepartmentCommandExecute(object pObj)
        {
            // A new department gets a default name, its Hash switch set to Yes, group ID 1 and the
            // next free ID.
            DepartmentVM newDepartment    = new DepartmentVM( this );
            newDepartment.Model.Name      = "Neue Warengruppe";
            newDepartment.Hash.SelectValue(MDMS_Common.Enum.ECRConfigurationSwitches.YesNo.Yes);
            newDepartment.Model.DepartmentGroupID = 1;
            // For example, if the highest existing department ID is 7, the new department receives
            // 8.
            newDepartment.Model.DepartmentID      = GetFreeID();

            Departments.Add(newDepartment);
            // Refreshes the "count / limit" caption after the list has grown.
            SetDepartmentCountCaption();
        }

        /// <summary>
        /// Checks if the add Departmtent command can be executed
        /// </summary>
        /// <param name="pObj"></param>
        /// <returns></returns>
        private bool AddDepartmentCommandCanExecute(object pObj)
        {
            // True only when the full owner chain and metadata exist and the list is below the RAM
            // limit; for example, with MaxNumberDepartments 100 and 100 items, adding is disabled.
            return Owner != null && Owner.Owner != null && Owner.Owner.ECRMetaData != null && Owner.Owner.ECRMetaData.Model.RamAllocation.MaxNumberDepartments > Departments.Items.Count;
        }
        #endregion
        #region Set Values
        /// <summary>
        /// Returns immediately on a null DTO and leaves the lists, captions and Model as they were.
        /// Otherwise groups are appended, departments are cleared and rebuilt from the DTO in
        /// order, the captions are refreshed and the invalid-count handlers are attached. Model is
        /// assigned last.
        /// </summary>
        protected sealed override void SetValues(ECRDepartmentConfigurationDTO pConfig)
        {
            // No config given
            if (pConfig == null) return;

            // Add Item Groups
            if (pConfig.DepartmentGroups != null)
                for (int i = 0; i < pConfig.DepartmentGroups.Count; i++)
                {
                    // Each group view model gets this configuration as its owner.
                    Groups.Add(new DepartmentGroupVM(pConfig.DepartmentGroups[i], this));
                }

            // Add Departments
            Departments.Clear(); // Remove all Items
            if (pConfig.Departments != null)
                for (int i = 0; i < pConfig.Departments.Count; i++)
                {
                    // Each department view model is created with this configuration as its owner,
                    // in the same order as the DTO list.
                    Departments.Add(new DepartmentVM(pConfig.Departments[i], this));
                }

            // update count values
            SetGroupCountCaption();
            SetDepartmentCountCaption();

            // Add Validation Action Delegate
            Departments.InvalidCountChanged += InvalidCountChangedHandler;
            // From here on, any change in the invalid count of either list rebuilds the combined
            // validation message.
            Groups.InvalidCountChanged += InvalidCountChangedHandler;

            // Model
            Model = pConfig;
        }
        #endregion

        /// <summary>
        /// Rebuilds the Model in place from the view models and returns the same Model object that
        /// SetValues stored, creating it and its department list first if they are null.
        /// </summary>
        public override ECRDepartmentConfigurationDTO ToDataTransferObject()
        {
            // No Model given
            if (Model == null ) Model = new ECRDepartmentConfigurationDTO();
            if (Model.Departments == null) Model.Departments = new List<MDMS_Common.DTO.Configuration.DepartmentDTO>();

            // Cleared first so that departments removed in the view are also dropped from the
            // Model; each remaining item is then converted in list order.
            Model.Departments.Clear();
            foreach( var item in Departments.Items )
            {
                Model.Departments.Add(item.ToDataTransferObject());
            }

            // Item Groups
            Model.DepartmentGroups = Groups.ToDataTransferObject();

            return Model;
        }

        /// <summary>
        /// Adds the invalid counts of both lists into one message; for example, 2 invalid
        /// departments and 1 invalid group give "3 Elemente ungültig", and a single one gives "1
        /// Element ungültig".
        /// </summary>
        private void SetValidationMessages()
        {
            var result = new List<string>();
            var count = Departments.InvalidCount;
            count += Groups.InvalidCount;
            if (count != 0)
            {
                var text = count.ToString();
                if (count == 1) text += " Element";
                else text += " Elemente";
                text += " ungültig";


                result.Add(text);

            }
            // When nothing is invalid, an empty list is passed, so the previous messages are
            // replaced by none.
            Validation.SetMessages(result);
        }

        /// <summary>
        /// Get a free ID from the Configuration
        /// </summary>
        /// <returns>bew free ID</returns>
        private long GetFreeID()
        {
            // The next ID is one above the current highest, so IDs freed by deletions are not
            // reused.
            return Departments.GetHighestID() + 1;
        }
        private void SetGroupCountCaption()
        {
            GroupCountCaption = Groups.Items.Count.ToString();
            GroupCountCaption += " / ";

            if (Owner != null && Owner.Owner != null && Owner.Owner.ECRMetaData != null)
            {
                var meta = Owner.Owner.ECRMetaData;
                GroupCountCaption += meta.Model.MaxNumberDepartmentGroups;
            }
            else GroupCountCaption += "?";
        }

        private void SetDepartmentCountCaption()
        {
            DepartmentCountCaption = Departments.Items.Count.ToString();
            DepartmentCountCaption += " / ";
            if (Owner != null && Owner.Owner != null && Owner.Owner.ECRMetaData != null)
            {
                var meta = Owner.Owner.ECRMetaData;
                DepartmentCountCaption += meta.Model.RamAllocation.MaxNumberDepartments;
                DepartmentCountCaption += " Departments";
            }
            else   DepartmentCountCaption+= "?";
        }

        /// <summary>
        /// Keeps the department caption in step with additions and removals in Departments.Items.
        /// </summary>
        private void DepartmentsChangedHandler(object pPsender, NotifyCollectionChangedEventArgs pNotifyCollectionChangedEventArgs)
        {
            SetDepartmentCountCaption();
        }
        /// <summary>
        /// Two overloads are needed because the department and group lists raise their
        /// invalid-count events with different argument types; both lead to the same combined
        /// message.
        /// </summary>
        private void InvalidCountChangedHandler(object pPsender, DepartmentListVM.InvalidCountChangedEventArgs pPargs)
        {
            SetValidationMessages();
        }

        private void InvalidCountChangedHandler(object pPsender, DepartmentGroupListVM.InvalidCountChangedEventArgs pPargs)
        {
            SetValidationMessages();
        }
    }
}
