/*
 * Wraps a PLU DTO for editing in the cash register configuration. Enum, number and department
 * selection view models are created lazily from the current model, loaded from a DTO by SetValues
 * and written back into the model by ToDataTransferObject. SetValues also swaps in a different
 * model instance and moves the PropertyChanged subscription to it, and ModelPropertyChanged turns
 * those model notifications into the clerk-report and chaining events. When built with a
 * configuration owner, it takes PLU ID editability and decimal places from the owner's settings
 * and keeps decimal places in step with them. As a drag-and-drop target it accepts another PluVM
 * and copies or adopts its model, refusing IDs already present in the owning pop-up list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using MDMS_Common.DTO.Configuration;
using MDMS_Common.Enum.ECRConfigurationSwitches;
using MDMS_GUI.ViewModel.Common;
using MDMS_GUI.ViewModel.Components.DataValidation;
using MDMS_GUI.ViewModel.Components.EnumSelection;
using MDMS_GUI.ViewModel.Components.NumberSelection;
using System.Windows;
using GongSolutions.Wpf.DragDrop;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Departments;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.PopUpLists.Plu;
using DragDropEffects = System.Windows.DragDropEffects;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Plu
{
    public class PluVM : AGenericVM<PluDTO>, IDropTarget
    {
        #region NESTED OBJECTS
        /// <summary>
        /// Payload for ValidationChanged, carrying the old and new state, the validity flag, the
        /// messages and the PluVM that was checked.
        /// </summary>
        public class ValidationChangedEventArgs
        {
            public bool NewValue;
            public bool OldValue;
            public bool DataValid;
            public List<string> Messages;
            public PluVM ValidatedObject;
        }

        /// <summary>
        /// Carries no data; listeners read the sender's model to see the new link PLU numbers.
        /// </summary>
        public class IsChainingPluChangedEventArgs
        {

        }

        public delegate void ValidationChangedEvent (object pSender, ValidationChangedEventArgs pArgs);
        public delegate void IsChainingPluChangedEvent (object pSender, IsChainingPluChangedEventArgs pArgs);

        public delegate void IsClerkReportPluChanged(object pSender, IsClerkReportPluChangedArgs pArgs);

        public class IsClerkReportPluChangedArgs
        {
            public bool NewValue;
            public bool OldValue;
        }
        #endregion NESTED OBJECTS

        #region EVENTS

        /// <summary>
        /// Backing delegate for ValidationChanged, written only through the compare-exchange loops
        /// in add and remove.
        /// </summary>
        private ValidationChangedEvent ValidationChangedHandler;
        public event ValidationChangedEvent ValidationChanged
        {
            add
            {
                ValidationChangedEvent vDelegate;
                // Lock-free subscribe: combine against a snapshot, then publish only if the field
                // still holds that snapshot. If another thread changed it in between,
                // CompareExchange returns the newer value and the loop retries with it.
                ValidationChangedEvent vCompareDelegate = ValidationChangedHandler;
                do
                {
                    vDelegate = vCompareDelegate;
                    ValidationChangedEvent vCombinedDelegate = (ValidationChangedEvent)Delegate.Combine(vDelegate, value);
                    vCompareDelegate = System.Threading.Interlocked.CompareExchange<ValidationChangedEvent>(ref ValidationChangedHandler, vCombinedDelegate, vDelegate);
                }
                while (vCompareDelegate != vDelegate);
            }
            remove
            {
                ValidationChangedEvent vDelegate;
                ValidationChangedEvent vCompareDelegate = ValidationChangedHandler;
                do
                {
                    vDelegate = vCompareDelegate;
                    // Delegate.Remove yields null once the last handler is gone, which the On
                    // method treats as "no subscribers".
                    ValidationChangedEvent vRemoveDelegate = (ValidationChangedEvent)Delegate.Remove(vDelegate, value);
                    vCompareDelegate = System.Threading.Interlocked.CompareExchange<ValidationChangedEvent>(ref ValidationChangedHandler, vRemoveDelegate, vDelegate);
                }
                while (vCompareDelegate != vDelegate);
            }
        }
        public void OnValidationChanged(ValidationChangedEventArgs pPargs)
        {
            // The handler is copied to a local so a concurrent unsubscribe between the null check
            // and Invoke cannot leave a null delegate to call.
            ValidationChangedEvent vValidateChanged = ValidationChangedHandler;
            if (vValidateChanged != null) { vValidateChanged.Invoke(this, pPargs); }
        }

        /// <summary>
        /// Attached to the current Model by SubscribeToModel and detached in SetValues when the
        /// model is replaced, so only the active model's changes reach these events.
        /// </summary>
        private void ModelPropertyChanged(object pSender, PropertyChangedEventArgs pE)
        {
            if (pE.PropertyName == "IsClerkReportPlu")
            {
                var args = new IsClerkReportPluChangedArgs();
                args.NewValue = Model.IsClerkReportPlu;
                // The old value is not captured before the change; it is derived as the negation
                // of the value now in the model. For example, a model now at true reports OldValue
                // false.
                args.OldValue = !Model.IsClerkReportPlu;

                OnClerkReportPluStatusChangedEvent(args);
            }
            else if (pE.PropertyName == "LinkPluNumber1" || pE.PropertyName == "LinkPluNumber2" || pE.PropertyName == "LinkPluNumber3")
            {
                // A change to any of the three link PLU numbers raises the same argument-less
                // chaining event.
                OnIsChainingPluChanged(new IsChainingPluChangedEventArgs());
            }
        }

        /// <summary>
        /// Same lock-free add/remove pattern as ValidationChanged, over its own backing delegate.
        /// </summary>
        private IsChainingPluChangedEvent IsChainingPluChangedHandler;
        public event IsChainingPluChangedEvent IsChainingPluChanged
        {
            add
            {
                IsChainingPluChangedEvent vDelegate;
                IsChainingPluChangedEvent vCompareDelegate = IsChainingPluChangedHandler;
                do
                {
                    vDelegate = vCompareDelegate;
                    IsChainingPluChangedEvent vCombinedDelegate = (IsChainingPluChangedEvent)Delegate.Combine(vDelegate, value);
                    vCompareDelegate = System.Threading.Interlocked.CompareExchange<IsChainingPluChangedEvent>(ref IsChainingPluChangedHandler, vCombinedDelegate, vDelegate);
                }
                while (vCompareDelegate != vDelegate);
            }
            remove
            {
                IsChainingPluChangedEvent vDelegate;
                IsChainingPluChangedEvent vCompareDelegate = IsChainingPluChangedHandler;
                do
                {
                    vDelegate = vCompareDelegate;
                    IsChainingPluChangedEvent vRemoveDelegate = (IsChainingPluChangedEvent)Delegate.Remove(vDelegate, value);
                    vCompareDelegate = System.Threading.Interlocked.CompareExchange<IsChainingPluChangedEvent>(ref IsChainingPluChangedHandler, vRemoveDelegate, vDelegate);
                }
                while (vCompareDelegate != vDelegate);
            }
        }
        public void OnIsChainingPluChanged(IsChainingPluChangedEventArgs pPargs)
        {
            IsChainingPluChangedEvent vIsChainingPluChanged = IsChainingPluChangedHandler;
            if (vIsChainingPluChanged != null) { vIsChainingPluChanged.Invoke(this, pPargs); }
        }



        /// <summary>
        /// Backing delegate for ClerkReportPluStatusChangedEvent. ModelPropertyChanged fires it
        /// whenever the model reports IsClerkReportPlu.
        /// </summary>
        private IsClerkReportPluChanged IsClerkReportPluStatusChangedHandler;
        public event IsClerkReportPluChanged ClerkReportPluStatusChangedEvent
        {
            add
            {
                IsClerkReportPluChanged vDelegate;
                IsClerkReportPluChanged vCompareDelegate = IsClerkReportPluStatusChangedHandler;
                do
                {
                    vDelegate = vCompareDelegate;
                    IsClerkReportPluChanged vCombinedDelegate = (IsClerkReportPluChanged)Delegate.Combine(vDelegate, value);
                    vCompareDelegate = System.Threading.Interlocked.CompareExchange<IsClerkReportPluChanged>(ref IsClerkReportPluStatusChangedHandler, vCombinedDelegate, vDelegate);
                }
                while (vCompareDelegate != vDelegate);
            }
            remove
            {
                IsClerkReportPluChanged vDelegate;
                IsClerkReportPluChanged vCompareDelegate = IsClerkReportPluStatusChangedHandler;
                do
                {
                    vDelegate = vCompareDelegate;
                    IsClerkReportPluChanged vRemoveDelegate = (IsClerkReportPluChanged)Delegate.Remove(vDelegate, value);
                    vCompareDelegate = System.Threading.Interlocked.CompareExchange<IsClerkReportPluChanged>(ref IsClerkReportPluStatusChangedHandler, vRemoveDelegate, vDelegate);
                }
                while (vCompareDelegate != vDelegate);
            }
        }
        public void OnClerkReportPluStatusChangedEvent(IsClerkReportPluChangedArgs pPargs)
        {
            IsClerkReportPluChanged vIsClerkReportPluStatusChangedEvent = IsClerkReportPluStatusChangedHandler;
            if (vIsClerkReportPluStatusChangedEvent != null) { vIsClerkReportPluStatusChangedEvent.Invoke(this, pPargs); }
        }
        #endregion EVENTS

        #region VARIABLES
        /// <summary>
        /// Stays 0 unless an owner supplies a decimal point position through SetDecimalPlaces.
        /// </summary>
        private int mDecimalPlaces = 0;        
        private DepartmentSelectionVM mDepartmentSelection;

        /// <summary>
        /// Only the owner constructor assigns this, so VMs built without an owner keep the default
        /// false and leave the PLU ID editable.
        /// </summary>
        private bool mPluIDIsReadOnly;

        #endregion VARIABLES

        #region CONSTRUCTORS


        /// <summary>
        /// Every other constructor chains here, so each instance starts with a blank,
        /// already-subscribed model and a validation VM.
        /// </summary>
        public PluVM ()
        {
            Validation = new DataValidationVM();
            VMVisibility = Visibility.Visible;
            Model = new PluDTO();
            SubscribeToModel();
        }

        /// <summary>
        /// The blank model from this() is replaced by pDTO inside SetValues. A null pDTO leaves the
        /// blank model in place.
        /// </summary>
        public PluVM(PluDTO pDTO) : this()
        {
            SetValues(pDTO);
        }

        public PluVM(PluDTO pDTO, ECRPLUConfigurationVM pOwner)
            : this(pOwner)
        {
            // Model is assigned before SetValues, so lazily created selection VMs are seeded from
            // pDTO. The reference check in SetValues then skips the swap, which is why the
            // subscription is added explicitly afterwards.
            Model = pDTO;
            SetValues(pDTO);

            SubscribeToModel();
        }

        /// <summary>
        /// Set only by the pop-up list constructor; DragOver uses it to reject PLUs already in that
        /// list.
        /// </summary>
        public PopUpPluListVM OwnerList { get; set; }

        public PluVM(PluDTO pDTO, PopUpPluListVM pOwner)
            : this(pDTO)
        {
            OwnerList = pOwner;
        }


        /// <summary>
        /// PLU IDs are editable only when the owner chain's ECR metadata allows free PLU numbers.
        /// If any link in that chain is missing, the ID is read-only.
        /// </summary>
        public PluVM(ECRPLUConfigurationVM pOwner)
            : this()
        {
            Owner = pOwner;

            if (Owner != null && Owner.Owner != null && Owner.Owner.Owner != null && Owner.Owner.Owner.ECRMetaData != null)
            {
                mPluIDIsReadOnly = !Owner.Owner.Owner.ECRMetaData.Model.FreePluNumbersAllowed;
            }
            else
            {
                mPluIDIsReadOnly = true;
            }

            if (Owner != null)
            {
                SetDecimalPlaces();
                // Keeps DecimalPlaces following the owner's decimal point position after
                // construction, not just at creation.
                Owner.Owner.SystemConfiguration.NumberHandlingSettings.DecimalPointPosition.SelectedValueChanged += DecimalPlacesChanged;
            }

        }

        private void DecimalPlacesChanged(object pPsender, EnumVM<DecimalPointPosition>.SelectedValueChangedEventArgs pPargs)
        {
            SetDecimalPlaces();
        }

        private void SetDecimalPlaces()
        {
            if (Owner != null)
            {
                // The selected DecimalPointPosition is cast to its underlying integer, and that
                // number becomes the decimal place count.
                DecimalPlaces = (int)Owner.Owner.SystemConfiguration.NumberHandlingSettings.DecimalPointPosition.GetEnum();
            }
        }

        /// <summary>
        /// Owner is still null at this point, so InitDepartmentSelection builds the placeholder
        /// department list.
        /// </summary>
        public PluVM(PluVM pOther)
            : this()
        {
            InitDepartmentSelection();
            // Values are loaded from a new PluDTO built from the other VM's model, so this VM's
            // model is a different instance from the source's.
            SetValues(new PluDTO(pOther.Model, true));
        }

        #endregion CONSTRUCTORS

        #region PROPERTIES

        #region CONNECTIONS
        public ECRPLUConfigurationVM Owner { get; set; }
        #endregion CONNECTIONS
       

        /// <summary>
        /// Inidcates the number of decimal places used on a PLU
        /// </summary>
        public int DecimalPlaces
        {
            get
            {
                return mDecimalPlaces;
            }

            set
            {
                mDecimalPlaces = value;
                ThrowPropertyChangedEvent("DecimalPlaces");
            }
        }

        /// <summary>
        /// Created on first read, so the department list in use is whatever the owner chain offers
        /// at that moment.
        /// </summary>
        public DepartmentSelectionVM DepartmentSelection
        {
            get
            {
                if (mDepartmentSelection == null)
                {
                    InitDepartmentSelection();
                }
                return mDepartmentSelection;
            }

            set
            {
                mDepartmentSelection = value;
                OnPropertyChanged(new PropertyChangedEventArgs("DepartmentSelection"));
            }
        }

        private void InitDepartmentSelection()
        {
            // Uses the owner's live department list when the whole chain down to Departments is
            // present.
            if (Owner != null && Owner.Owner != null && Owner.Owner.DepartmentConfiguration != null && Owner.Owner.DepartmentConfiguration.Departments != null)
            {
                DepartmentListVM vList = Owner.Owner.DepartmentConfiguration.Departments;
                mDepartmentSelection = new DepartmentSelectionVM(vList);
            }
            else
            {
                // Without an owner, a one-entry list named "none" with department ID 0 gives the
                // selection something to show and select.
                var vDummyList = new DepartmentListVM();
                vDummyList.Add(new DepartmentVM() { Model = new DepartmentDTO() { Name = "none", DepartmentID = 0 } });
                mDepartmentSelection = new DepartmentSelectionVM(vDummyList);
            }
        }

        /// <summary>
        /// Bound by the view to lock the PLU ID field; its initial value is settled in the owner
        /// constructor.
        /// </summary>
        public bool PluIDIsReadOnly
        {
            get { return mPluIDIsReadOnly; }

            set
            {
                mPluIDIsReadOnly = value;
                OnPropertyChanged(new PropertyChangedEventArgs("PluIDIsReadOnly"));
            }
        }

        private NumberSelectionVM mPreparationGroupTwoSelection;
        public NumberSelectionVM PreparationGroupTwoSelection
        {
            get
            {
                if (mPreparationGroupTwoSelection == null)
                {
                    // Created on first read with arguments 0 and 8; the ticket count selection
                    // uses 0 and 10.
                    mPreparationGroupTwoSelection = new NumberSelectionVM(0, 8);
                }
                return mPreparationGroupTwoSelection;
            }

            set
            {
                mPreparationGroupTwoSelection = value;
                OnPropertyChanged(new PropertyChangedEventArgs("PreparationGroupTwoSelection"));
            }
        }

        private NumberSelectionVM mPreparationGroupOneSelection;
        public NumberSelectionVM PreparationGroupOneSelection
        {
            get
            {
                if (mPreparationGroupOneSelection == null)
                {
                    mPreparationGroupOneSelection = new NumberSelectionVM(0, 8);
                }
                return mPreparationGroupOneSelection;
            }

            set
            {
                mPreparationGroupOneSelection = value;
                OnPropertyChanged(new PropertyChangedEventArgs("PreparationGroupOneSelection"));
            }
        }

        private NumberSelectionVM mTicketCountSelection;
        public NumberSelectionVM TicketCountSelection
        {
            get
            {
                if (mTicketCountSelection == null)
                {
                    mTicketCountSelection = new NumberSelectionVM(0, 10);
                }
                return mTicketCountSelection;
            }

            set
            {
                mTicketCountSelection = value;
                OnPropertyChanged(new PropertyChangedEventArgs("TicketCountSelection"));
            }
        }

        private EnumVM<OpenPreset> mOpenPreset;
        public EnumVM<OpenPreset> OpenPreset
        {
            get
            {
                if (mOpenPreset == null)
                {
                    // Each enum VM is seeded from whatever Model holds at first access. After
                    // that, only SelectValue in SetValues changes its selection, and a later swap
                    // of Model does not re-seed it.
                    mOpenPreset = new EnumVM<OpenPreset>(Model.OpenPreset);
                }
                return mOpenPreset;
            }

            set
            {
                mOpenPreset = value;
                OnPropertyChanged(new PropertyChangedEventArgs("OpenPreset"));
            }
        }



        private EnumVM<OrderRec> mOrderRec;
        public EnumVM<OrderRec> OrderRec
        {
            get
            {
                if (mOrderRec == null)
                {
                    // Unlike most of the lazy getters, OrderRec and OderOut assign through the
                    // property setter, so first access also raises PropertyChanged.
                    OrderRec = new EnumVM<OrderRec>(Model.OrderRec);
                }
                return mOrderRec;
            }

            set
            {
                mOrderRec = value;
                OnPropertyChanged(new PropertyChangedEventArgs("OrderRec"));
            }
        }


        private EnumVM<BonOutputLocation1280> mOrderOut1280;
        public EnumVM<BonOutputLocation1280> OrderOut1280
        {
            get
            {
                if (mOrderOut1280 == null)
                {
                    mOrderOut1280 = new EnumVM<BonOutputLocation1280>(Model.BonOutputLocation1280);
                }
                return mOrderOut1280;
            }

            set
            {
                mOrderOut1280 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("OrderOut1280"));
            }
        }


        private EnumVM<BonOutputLocation> mOderOut;
        public EnumVM<BonOutputLocation> OderOut
        {
            get
            {
                if (mOderOut == null)
                {
                    OderOut = new EnumVM<BonOutputLocation>(Model.BonOutputLocation);
                }
                return mOderOut;
            }

            set
            {
                mOderOut = value;
                OnPropertyChanged(new PropertyChangedEventArgs("OderOut"));
            }
        }


        private EnumVM<Halo> mHalo;
        public EnumVM<Halo> Halo
        {
            get
            {
                if (mHalo == null)
                {
                    mHalo = new EnumVM<Halo>(Model.Halo);
            }
                return mHalo;
            }

            set
            {
                mHalo = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Halo"));
            }
        }


        private EnumVM<Halo> mLalo;
        public EnumVM<Halo> Lalo
        {
            get
            {
                if (mLalo == null)
                {
                    mLalo = new EnumVM<Halo>(Model.Lalo);
            }
                return mLalo;
            }

            set
            {
                mLalo = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Lalo"));
            }
        }


        private EnumVM<ActiveInactive> mScale;
        public EnumVM<ActiveInactive> Scale
        {
            get
            {
                if (mScale == null)
                {
                    mScale = new EnumVM<ActiveInactive>(Model.Scale);
            }
                return mScale;
            }

            set
            {
                mScale = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Scale"));
            }
        }


        private EnumVM<Compulsory> mTare2Compulsory;
        public EnumVM<Compulsory> Tare2Compulsory
        {
            get
            {
                if (mTare2Compulsory == null)
                {
                    mTare2Compulsory = new EnumVM<Compulsory>(Model.Tare2Compulsory);
                }
                return mTare2Compulsory;
            }

            set
            {
                mTare2Compulsory = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Tare2Compulsory"));
            }
        }


        private EnumVM<PLUType> mPluType;
        public EnumVM<PLUType> PluType
        {
            get
            {
                if (mPluType == null)
                {
                    mPluType = new EnumVM<PLUType>(Model.PLUType);
            }
                return mPluType;
            }

            set
            {
                mPluType = value;
                OnPropertyChanged(new PropertyChangedEventArgs("PluType"));
            }
        }


        private EnumVM<PositiveNegative> mPositiveNegative;
        public EnumVM<PositiveNegative> PositiveNegative
        {
            get
            {
                if (mPositiveNegative == null)
                {
                    mPositiveNegative = new EnumVM<PositiveNegative>(Model.PositiveNegative);
            }
                return mPositiveNegative;
            }

            set
            {
                mPositiveNegative = value;
                OnPropertyChanged(new PropertyChangedEventArgs("PositiveNegative"));
            }
        }


        private EnumVM<TaxRate> mTaxRate;
        public EnumVM<TaxRate> TaxRate
        {
            get
            {
                if (mTaxRate == null)
                {
                    mTaxRate = new EnumVM<TaxRate>(Model.TaxRate);
            }
                return mTaxRate;
            }

            set
            {
                mTaxRate = value;
                OnPropertyChanged(new PropertyChangedEventArgs("TaxRate"));
            }
        }


        private EnumVM<TaxRate> mTakeOutTax;
        public EnumVM<TaxRate> TakeOutTax
        {
            get
            {
                if (mTakeOutTax == null)
                {
                    mTakeOutTax = new EnumVM<TaxRate>(Model.TakeOutTax);
            }
                return mTakeOutTax;
            }

            set
            {
                mTakeOutTax = value;
                OnPropertyChanged(new PropertyChangedEventArgs("TakeOutTax"));
            }
        }



        private Visibility mLongViewVisibility;
        public Visibility LongViewVisibility
        {
            get
            {
                return mLongViewVisibility;
            }

            set
            {
                mLongViewVisibility = value;
                OnPropertyChanged(new PropertyChangedEventArgs("LongViewVisibility"));
            }
        }


        private DataValidationVM mValidation;
        public DataValidationVM Validation
        {
            get
            {
                return mValidation;
            }

            set
            {
                mValidation = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Validation"));
            }
        }

        #endregion PROPERTIES

        #region METHODS

        /// <summary>
        /// Copies the current selections of every enum, number and department VM into the model and
        /// returns that same model instance rather than a new DTO.
        /// </summary>
        public override PluDTO ToDataTransferObject()
        {
            if (Model == null)
            {
                Model = new PluDTO();
            }

            try
            {

                ////////////////////////////////////
                //
                // ENUMS
                //
                ///////////////////////////////////
                Model.PositiveNegative = this.PositiveNegative.GetEnum();
                // Reading each property creates its VM on demand, so an untouched VM writes back
                // the value it was seeded with from the model.
                Model.PLUType = this.PluType.GetEnum();
                Model.Tare2Compulsory = this.Tare2Compulsory.GetEnum();
                Model.Scale = this.Scale.GetEnum();
                Model.Lalo = this.Lalo.GetEnum();
                Model.Halo = this.Halo.GetEnum();
                Model.BonOutputLocation = this.OderOut.GetEnum();
                Model.BonOutputLocation1280 = this.OrderOut1280.GetEnum();
                Model.TaxRate = this.TaxRate.GetEnum();
                Model.TakeOutTax = this.TakeOutTax.GetEnum();
                Model.OpenPreset = this.OpenPreset.GetEnum();
                Model.OrderRec = this.OrderRec.GetEnum();

                ////////////////////////////////////
                //
                // COMBOS 
                //
                ///////////////////////////////////

                if (this.TicketCountSelection != null)
                {
                    // The ticket count is read through SelectedNumber, while the two preparation
                    // groups use GetSelectedNumber().
                    this.Model.TicketCount = this.TicketCountSelection.SelectedNumber;
                }

                if (this.PreparationGroupOneSelection != null)
                {
                    this.Model.PreparationOneGroupID = this.PreparationGroupOneSelection.GetSelectedNumber();
                }

                if (this.PreparationGroupTwoSelection != null)
                {
                    this.Model.PreparationTwoGroupID = this.PreparationGroupTwoSelection.GetSelectedNumber();
                }

                if (OrderOut1280 != null)
                {
                    Model.BonOutputLocation1280 = OrderOut1280.GetEnum();
                }

                if (DepartmentSelection != null)
                {
                    Model.DepartmentID = DepartmentSelection.GetSelectedDepartmentID();
                }
            }

            catch (Exception ex)
            {
                // On failure the error is logged and the model is returned with whatever fields
                // were written before the exception.
                Log.Error(ex);
                return this.Model;
            }


            return this.Model;
        }

        /// <summary>
        /// Pushes the DTO's values into the selection VMs first, then makes pDTO the model. A null
        /// DTO changes nothing.
        /// </summary>
        protected sealed override void SetValues(PluDTO pDTO)
        {
            if (pDTO == null) { return; }

            // VMs created here for the first time are seeded from the previous Model and then
            // immediately switched to pDTO's values.
            TakeOutTax.SelectValue(pDTO.TakeOutTax);
            this.OrderOut1280.SelectValue(pDTO.BonOutputLocation1280);
            this.TaxRate.SelectValue(pDTO.TaxRate);
            this.OrderRec.SelectValue(pDTO.OrderRec);
            this.OderOut.SelectValue(pDTO.BonOutputLocation);
            this.OrderOut1280.SelectValue(pDTO.BonOutputLocation1280);
            this.Halo.SelectValue(pDTO.Halo);
            this.Lalo.SelectValue(pDTO.Lalo);
            this.Scale.SelectValue(pDTO.Scale);
            this.Tare2Compulsory.SelectValue(pDTO.Tare2Compulsory);
            this.PluType.SelectValue(pDTO.PLUType);
            this.PositiveNegative.SelectValue(pDTO.PositiveNegative);
            this.TicketCountSelection.SelectNumber(pDTO.TicketCount);
            this.PreparationGroupOneSelection.SelectNumber(pDTO.PreparationOneGroupID);
            this.PreparationGroupTwoSelection.SelectNumber(pDTO.PreparationTwoGroupID);
            this.OpenPreset.SelectValue(pDTO.OpenPreset);
            // The department selection matches by ID against its list. Without an owner that list
            // holds only the placeholder with ID 0.
            this.DepartmentSelection.SelectDepartmentByID(pDTO.DepartmentID);

            // The model is swapped only for a different instance, so calling with the current
            // model does not subscribe twice.
            if (!ReferenceEquals(Model, pDTO))
            {
                // Detaching from the old model stops its later changes from raising this VM's
                // clerk-report and chaining events.
                if (Model != null) { Model.PropertyChanged -= ModelPropertyChanged; }
                Model = pDTO;
                SubscribeToModel();
            }
            
        }

        /// <summary>
        /// Returns the model's name as the display text; this needs a non-null Model.
        /// </summary>
        public override string ToString()
        {
            return Model.Name;
        }


        #region IDROPTARGET 
        /// <summary>
        /// Decides the drag feedback for a PLU dragged over this one. Data other than a PluVM
        /// leaves the effects untouched.
        /// </summary>
        public void DragOver(IDropInfo pDropInfo)
        {
            if (pDropInfo == null) { return; }
                var vDraggedPluVM = pDropInfo.Data as PluVM;

                if (vDraggedPluVM == null)
                    return;

                // Inside a pop-up list, a PLU whose ID is already anywhere in that list is refused
                // with None.
                if (OwnerList != null)
                {
                    foreach (var vPluVM in OwnerList.Plus.Items)
                    {
                        if (vPluVM.Model.PluID == vDraggedPluVM.Model.PluID)
                        {
                            pDropInfo.Effects = DragDropEffects.None;
                            return;
                        }
                    }
                }

                // Otherwise a copy is allowed only when the IDs differ. Dragging a PLU onto one
                // with the same ID leaves the effects as they were.
                if (Model.PluID != vDraggedPluVM.Model.PluID)
                    pDropInfo.Effects = DragDropEffects.Copy;
        }

        /// <summary>
        /// Loads the dropped PLU's values into this VM through SetValues.
        /// </summary>
        public void Drop(IDropInfo pDropInfo)
        {
                if (pDropInfo == null) { return; }
                var vDraggedPluVM = pDropInfo.Data as PluVM;
                if (vDraggedPluVM != null)
                {
                    var vSetThis = vDraggedPluVM.Model;
                    if (pDropInfo.Effects == DragDropEffects.Copy)
                    {
                        // For a copy effect, a new PluDTO is built from the dragged model so the
                        // two VMs do not end up with the same model instance.
                        vSetThis = new PluDTO(vSetThis, true);
                    }
                    // For any other effect, the dragged DTO itself is adopted; SetValues then
                    // makes it this VM's model and subscribes to it as well.
                    SetValues(vSetThis);
                }
        }

        #endregion IDROPTARGET

        /// <summary>
        /// Assumes Model is non-null. Callers pair this with detaching from any previous model, as
        /// SetValues does.
        /// </summary>
        private void SubscribeToModel()
        {
            Model.PropertyChanged += ModelPropertyChanged;
        }

        #endregion METHODS
    }
}
