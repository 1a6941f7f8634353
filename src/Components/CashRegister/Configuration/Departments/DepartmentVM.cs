/*
 * Edits one DepartmentDTO through a set of enum selectors, a colour picker and, when an owner with
 * Groups exists, a department-group list. SetValues points Model at the given DTO and loads the
 * selectors, groups and colour from it. ToDataTransferObject writes the selectors and group back
 * into that same DTO, while colour changes go into it at once through ColorSelectedHandler. With
 * an owner, the VM reads the name length limit from ECRMetaData three owners up and tracks the
 * system configuration's decimal point position, reloading DecimalPlaces whenever that selection
 * changes.
 */
using MDMS_Common.DTO.Configuration;
using System.ComponentModel;
using MDMS_GUI.ViewModel.Common;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Departments;
using MDMS_GUI.ViewModel.Components.ColorSelection;
using MDMS_GUI.ViewModel.Components.EnumSelection;
using MDMS_Common.Enum.ECRConfigurationSwitches;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Departments{
    public class DepartmentVM : AGenericVM<DepartmentDTO>{
        #region Member Variables
        private DepartmentGroupListVM mDepartmentGroups;
        private int mDecimalPlaces;
        private ColorSelectionVM mColorSelection;
        private int mMaxLengthOfName;
        private EnumSelection.EnumVM<PositiveNegative> mPositiveNegativeEnum;
        private EnumVM<NormalSingle> mNormalSingleEnum;
        private EnumVM<TaxRate> mTaxrate;
        private EnumVM<YesNo> mHash;
        private EnumVM<TaxRate> mTakeOutTaxrate;
        private EnumVM<Halo> mLalo;
        private EnumVM<Halo> mHalo;
        #endregion

        #region Constructors
        /// <summary>
        /// Model gets an empty DTO here so ColorSelectedHandler has a DTO to write into even before
        /// SetValues runs.
        /// </summary>
        public DepartmentVM(){
            NormalSingleEnum = new EnumVM<NormalSingle>(true);
            PositiveNegativeEnum = new EnumVM<PositiveNegative>(true);
            Hash = new EnumVM<YesNo>(true);
            Halo = new EnumVM<Halo>(true);
            Lalo = new EnumVM<Halo>(true);
            Taxrate = new EnumVM<TaxRate>(true);
            TakeOutTaxrate = new EnumVM<TaxRate>(true);

            mColorSelection = new ColorSelectionVM();
            mColorSelection.ColorChanged += ColorSelectedHandler;

            this.Model = new DepartmentDTO();

        }

        /// <summary>
        /// The metadata lookup is guarded, but the decimal setup dereferences Owner and Owner.Owner
        /// without checks, so this constructor needs a non-null owner whose own Owner is set.
        /// </summary>
        public DepartmentVM(ECRDepartmentConfigurationVM pOwner) : this() {
            this.Owner = pOwner;

            if (this.Owner != null &&
               this.Owner.Owner != null &&
               this.Owner.Owner.Owner != null &&
               this.Owner.Owner.Owner.ECRMetaData != null) {
                // Stays 0 when any owner level or the metadata is missing.
                this.MaxLengthOfName = this.Owner.Owner.Owner.ECRMetaData.Model.MaxDepartmentNameWidth;
            }
            SetDecimalPlaces();
            // The subscription keeps DecimalPlaces in step with later changes to the system-wide
            // decimal point position. Nothing here removes it, so the system configuration keeps
            // this VM referenced while it is subscribed.
            Owner.Owner.SystemConfiguration.NumberHandlingSettings.DecimalPointPosition.SelectedValueChanged +=DecimalPlacesChanged ;
        }

        private void DecimalPlacesChanged(object pPsender, EnumVM<DecimalPointPosition>.SelectedValueChangedEventArgs pPargs){
            SetDecimalPlaces();
        }

        /// <summary>
        /// DecimalPlaces is the numeric value of the selected DecimalPointPosition member, taken by
        /// a plain cast with no mapping.
        /// </summary>
        private void SetDecimalPlaces() {
            this.DecimalPlaces = (int)this.Owner.Owner.SystemConfiguration.NumberHandlingSettings.DecimalPointPosition.GetEnum();
        }

        public DepartmentVM(DepartmentDTO pDepartment) : this(){
            SetValues(pDepartment);
        }

        /// <summary>
        /// Chains through the owner constructor so Owner is already set when SetValues runs, which
        /// lets SetValues build DepartmentGroups. The DTO-only constructor has no owner, so it
        /// creates no group list.
        /// </summary>
        public DepartmentVM(DepartmentDTO pDepartment, ECRDepartmentConfigurationVM pOwner) : this(pOwner){
            SetValues(pDepartment);
        }
        #endregion

        #region Properties
        public DepartmentGroupListVM DepartmentGroups{
            get { return mDepartmentGroups; }
            set { mDepartmentGroups = value; OnPropertyChanged(new PropertyChangedEventArgs("DepartmentGroups")); }
        }

        public int DecimalPlaces{
            get { return mDecimalPlaces; }
            set { mDecimalPlaces = value; ThrowPropertyChangedEvent("DecimalPlaces"); }
        }

        public ColorSelectionVM ColorSelection {
            get { return mColorSelection; }
            set { mColorSelection = value;  OnPropertyChanged(new PropertyChangedEventArgs("ColorSelection")); }
        }

        /// <summary>
        /// Colour edits go into Model immediately, whereas the enum selections reach Model only
        /// when ToDataTransferObject is called.
        /// </summary>
        private void ColorSelectedHandler(object pPsender, ColorSelectionVM.ColorChangedEventArgs pPargs){
            this.Model.DepartmentColor = this.ColorSelection.SelectedColor.Color;
        }

        public int MaxLengthOfName {
            get { return mMaxLengthOfName ; }
            set { mMaxLengthOfName = value; OnPropertyChanged(new PropertyChangedEventArgs("MaxLengthOfName")); }
        }
        public EnumSelection.EnumVM<PositiveNegative> PositiveNegativeEnum {
            get { return this.mPositiveNegativeEnum; }
            set { this.mPositiveNegativeEnum = value; OnPropertyChanged(new PropertyChangedEventArgs("PositiveNegativeEnum")); }
        }

        public EnumVM<NormalSingle> NormalSingleEnum {
            get { return this.mNormalSingleEnum; }
            set { this.mNormalSingleEnum = value; OnPropertyChanged(new PropertyChangedEventArgs("NormalSingleEnum")); }
        }

        public EnumVM<TaxRate> Taxrate {
            get { return this.mTaxrate; }
            set { this.mTaxrate = value; OnPropertyChanged(new PropertyChangedEventArgs("Taxrate")); }
        }

        public EnumVM<YesNo> Hash {
            get { return this.mHash; }
            set { this.mHash = value; OnPropertyChanged(new PropertyChangedEventArgs("Hash")); }
        }
        public EnumVM<TaxRate> TakeOutTaxrate {
            get { return this.mTakeOutTaxrate; }
            set { this.mTakeOutTaxrate = value; OnPropertyChanged(new PropertyChangedEventArgs("TakeOutTaxrate")); }
        }

        public EnumVM<Halo> Lalo {
            get { return this.mLalo; }
            set { this.mLalo = value; OnPropertyChanged(new PropertyChangedEventArgs("Lalo")); }
        }

        public EnumVM<Halo> Halo {
            get { return this.mHalo; }
            set { this.mHalo = value; OnPropertyChanged(new PropertyChangedEventArgs("Halo")); }
        }

        public ECRDepartmentConfigurationVM Owner { get; set; }

        /// <summary>
        /// Returns the Model instance itself after copying the seven selector values into it, so
        /// holders of the DTO passed to SetValues see the same changes.
        /// </summary>
        public override DepartmentDTO ToDataTransferObject() {
            if (this.Model == null){
                this.Model = new DepartmentDTO();
            }

            this.Model.NormalSingle = this.NormalSingleEnum.GetEnum();
            this.Model.PositiveNegative = this.PositiveNegativeEnum.GetEnum();
            this.Model.Lalo = this.Lalo.GetEnum();
            this.Model.Halo = this.Halo.GetEnum();
            this.Model.Hash = this.Hash.GetEnum();
            this.Model.Taxrate = this.Taxrate.GetEnum();
            this.Model.TakeOutTaxrate = this.TakeOutTaxrate.GetEnum();
            // DepartmentGroups exists only if an owner with Groups was present when SetValues ran;
            // without it the stored group ID is kept.
            if (DepartmentGroups != null) {
                this.Model.DepartmentGroupID = DepartmentGroups.GetSelectedGroupID();
            }
            return this.Model;
        }
        #endregion

        /// <summary>
        /// Model is replaced before any control is loaded. If SelectColor raises ColorChanged, the
        /// colour handler therefore writes into the new DTO rather than the previous one.
        /// </summary>
        protected override sealed void SetValues(DepartmentDTO pDepartment){
            this.Model = pDepartment;

            this.NormalSingleEnum.SelectValue(pDepartment.NormalSingle);
            this.PositiveNegativeEnum.SelectValue(pDepartment.PositiveNegative);
            this.Hash.SelectValue(pDepartment.Hash);
            this.Halo.SelectValue(pDepartment.Halo);
            this.Lalo.SelectValue(pDepartment.Lalo);
            this.Taxrate.SelectValue(pDepartment.Taxrate);
            this.TakeOutTaxrate.SelectValue(pDepartment.TakeOutTaxrate);

            if (this.Owner != null &&
               this.Owner.Groups != null) {
                // A new group list is built from the owner's current groups on every SetValues
                // call, and the department's stored group ID is then selected in it.
                this.DepartmentGroups = new DepartmentGroupListVM(this.Owner.Groups.Items);
                this.DepartmentGroups.SelectItemByID(pDepartment.DepartmentGroupID);
            }
            this.ColorSelection.SelectColor(pDepartment.DepartmentColor);
        }
    }
}
