/*
 * Edits a cash register's department configuration. It wraps a
 * CashregisterDepartmerntConfiguration DTO and builds the department and department group list
 * view models from it on first access. It also offers commands that add a department or change the
 * case of every department name. SetValues stores the DTO at construction, and
 * ToDataTransferObject writes both lists back into that same model object before returning it.
 * Adding a department takes the next free ID from the department list and refreshes
 * DepartmentCountCaption. The EditDepartment event lets listeners react when a caller passes a
 * department to OnEditDepartment.
 */
using MDMS_Common.DTO.Configuration.Department;
using MDMS_Common.Enum.ECRConfigurationSwitches;
using MDMS_GUI.ViewModel.Common;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Departments.Groups;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General.Department;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Departments
{
    public class CashregisterDepartmerntConfigurationVM : ACashregisterConfigurationRegionVM, GUI_Common_Journal.Common.IConvertableViewModel<CashregisterDepartmerntConfiguration>
    {
        #region Fields

        /// <summary>
        /// Caption texts bound by the view; SetDepartmentCountCaption writes the department
        /// caption, while GroupCountCaption is not assigned anywhere in this class.
        /// </summary>
        private string mGroupCountCaption = null;
        private string mDepartmentCountCaption = null;

        /// <summary>
        /// Both lists stay null until their property getter first runs, then hold view models built
        /// from the matching part of Model.
        /// </summary>
        private MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Departments.Groups.DepartmentGroupListVM mGroups = null;
        private MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General.Department.DepartmentListVM mDepartments = null;

        #endregion

        #region Constructors

        /// <summary>
        /// The owner goes to the base region; the DTO is stored through SetValues, which
        /// substitutes an empty configuration for null.
        /// </summary>
        public CashregisterDepartmerntConfigurationVM(CashregisterDepartmerntConfiguration pDto, CashregisterConfigurationVM pOwner)
            : base(pOwner)
        {
            this.SetValues(pDto);
        }

        #endregion

        #region Properties

        public string GroupCountCaption
        {
            get
            {
                return this.mGroupCountCaption;
            }
            set
            {
                this.mGroupCountCaption = value;
                this.ThrowPropertyChangedEvent("GroupCountCaption");
            }
        }

        public string DepartmentCountCaption
        {
            get
            {
                return this.mDepartmentCountCaption;
            }
            set
            {
                this.mDepartmentCountCaption = value;
                this.ThrowPropertyChangedEvent("DepartmentCountCaption");
            }
        }

        public MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Departments.Groups.DepartmentGroupListVM Groups
        {
            get
            {
                // Built lazily so the list wraps whatever Model holds at first access; the Model
                // check keeps a null model from reaching the list constructor.
                if (this.mGroups == null && this.Model != null)
                {
                    this.mGroups = new MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Departments.Groups.DepartmentGroupListVM(this.Model.DepartmentGroups);
                }
                return this.mGroups;
            }
            // Assigning replaces the cached list, including one built lazily, and notifies the
            // view.
            set
            {
                this.mGroups = value;
                this.ThrowPropertyChangedEvent("Groups");
            }
        }


        public MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General.Department.DepartmentListVM Departments
        {
            get
            {
                if (this.mDepartments == null && this.Model != null)
                {
                    // Unlike the group list, the department list also receives this view model,
                    // which each new DepartmentVM in AddDepartmentCommandExecute receives as well.
                    this.mDepartments = new MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General.Department.DepartmentListVM(this.Model.Departments, this);
                }
                return this.mDepartments;
            }
            set
            {
                this.mDepartments = value;
                this.ThrowPropertyChangedEvent("Departments");
            }
        }

        #endregion

        #region Events

        public delegate void EditDepartmentPluExecuteEvent(object pSender, EditDepartmentPluExecuteEventArgs pArgs);

        /// <summary>
        /// Raised through OnEditDepartment, with the department chosen for editing carried in the
        /// event arguments.
        /// </summary>
        public event EditDepartmentPluExecuteEvent EditDepartment;

        public void OnEditDepartment(EditDepartmentPluExecuteEventArgs pArgs)
        {
            // Copying the delegate first means a handler that unsubscribes between the null check
            // and the call cannot cause a null invocation.
            EditDepartmentPluExecuteEvent handler = this.EditDepartment;
            if (handler != null)
            {
                handler(this, pArgs);
            }
        }

        public class EditDepartmentPluExecuteEventArgs
        {
            public MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General.Department.DepartmentVM SelectedDepartment { get; set; }
        }


        #endregion

        #region Commands

        #region AllNamesToLowercase

        private RelayCommand mAllNamesToLowercaseCommand;

        public RelayCommand AllNamesToLowercaseCommand 
        { 
            get
            {
                if (this.mAllNamesToLowercaseCommand == null)
                {
                    // Created once on first access and then reused, so the view binds to a single
                    // command instance.
                    this.mAllNamesToLowercaseCommand = new RelayCommand(this.AllNamesToLowercaseCommandExecute, AllNamesToLowercaseCommandCanExecute);

                }
                return this.mAllNamesToLowercaseCommand;
            }
        }

        private void AllNamesToLowercaseCommandExecute(object pObj)
        {
            if (null != this.Departments)
            {
                this.Departments.AllNamesToLowercase();
            }
        }

        /// <summary>
        /// Always enabled; the execute method itself skips the work when Departments is null.
        /// </summary>
        private static bool AllNamesToLowercaseCommandCanExecute(object pObj)
        {
            return true;
        }

        #endregion

        #region AllNamesToUppercase

        private RelayCommand mAllNamesToUppercaseCommand;

        public RelayCommand AllNamesToUppercaseCommand
        {
            get
            {
                if (this.mAllNamesToUppercaseCommand == null)
                {
                    this.mAllNamesToUppercaseCommand = new RelayCommand(this.AllNamesToUppercaseCommandExecute, this.AllNamesToUppercaseCommandCanExecute);
                }
                return this.mAllNamesToUppercaseCommand;
            }
        }

        /// <summary>
        /// Disables the command while Departments is null, which happens only when no list was
        /// assigned and Model is null.
        /// </summary>
        private bool AllNamesToUppercaseCommandCanExecute(object pObj)
        {
            return null != this.Departments;
        }

        private void AllNamesToUppercaseCommandExecute(object pObj)
        {
            if (null != this.Departments)
            {
                this.Departments.AllNamesToUppercase();
            }
        }

        #endregion

        #region AddDepartment

        private RelayCommand mAddDepartmentCommand;

        /// <summary>
        /// Wraps an empty Department DTO with this view model as owner, then sets a default name,
        /// Hash to Yes, group 1 and the next free ID. The name goes into the DTO first and is then
        /// copied to the view model's Name so both hold the same text.
        /// </summary>
        private void AddDepartmentCommandExecute(object pObj)
        {
            MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General.Department.DepartmentVM newDepartment = new MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General.Department.DepartmentVM(new Department(), this);
            newDepartment.Model.Name = "Neue Warengruppe";
            newDepartment.Name = newDepartment.Model.Name;
            newDepartment.Hash.SelectValue(YesNo.Yes);
            newDepartment.Model.DepartmentGroupID = 1;
            newDepartment.Model.DepartmentID = this.GetFreeID();
            // Departments is not null-checked here; AddDepartmentCommandCanExecute keeps the
            // command disabled while the list is null.
            this.Departments.Add(newDepartment);
            this.SetDepartmentCountCaption();
        }

        private bool AddDepartmentCommandCanExecute(object pObj)
        {
            return null != this.Departments;
        }

        public RelayCommand AddDepartmentCommand
        {
            get
            {
                if (this.mAddDepartmentCommand == null)
                {
                    this.mAddDepartmentCommand = new RelayCommand(this.AddDepartmentCommandExecute, this.AddDepartmentCommandCanExecute);
                }
                return this.mAddDepartmentCommand;
            }
        }


        #endregion

        #endregion

        #region Mapping

        public CashregisterDepartmerntConfiguration Model { get; set; }

        /// <summary>
        /// A null model is replaced by an empty configuration, so Model is not null after
        /// construction. The cached Groups and Departments lists are not rebuilt here; they come
        /// from whichever model is present when their getters first run.
        /// </summary>
        public void SetValues(CashregisterDepartmerntConfiguration pModel)
        {
            if (pModel == null)
            {
                pModel = new CashregisterDepartmerntConfiguration();
            }
            this.Model = pModel;
        }

        /// <summary>
        /// Returns the same Model instance, updated in place rather than copied. Reading
        /// Departments and Groups runs their lazy getters, so a list never opened in the view is
        /// still built from the model and written back.
        /// </summary>
        public CashregisterDepartmerntConfiguration ToDataTransferObject()
        {
            if (this.Model == null)
            {
                this.Model = new CashregisterDepartmerntConfiguration();
            }
            if (this.Departments != null)
            {
                this.Model.Departments = this.Departments.ToDataTransferObject();
            }
            if (this.Groups != null)
            {
                this.Model.DepartmentGroups = this.Groups.ToDataTransferObject();
            }
            return this.Model;
        }

        #endregion

        #region Methods

        /// <summary>
        /// The new ID is one above the highest ID in the department list; for example, a highest ID
        /// of 12 gives 13. With no list it falls back to 0.
        /// </summary>
        private long GetFreeID()
        {
            if (null != this.Departments)
            {
                return this.Departments.GetHighestID() + 1;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Rebuilds the caption from the current item count, and a missing list or item collection
        /// counts as 0. With three departments the three assignments yield "3 /  Departments", and
        /// each assignment raises its own property change.
        /// </summary>
        private void SetDepartmentCountCaption()
        {
            int departmentCount = 0;
            if (this.Departments != null && this.Departments.Items != null)
            {
                departmentCount = this.Departments.Items.Count;
            }
            this.DepartmentCountCaption = departmentCount.ToString();
            this.DepartmentCountCaption += " / ";
            this.DepartmentCountCaption += " Departments";
        }


        #endregion
    }
}
