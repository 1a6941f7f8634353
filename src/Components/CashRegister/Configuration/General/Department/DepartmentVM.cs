/*
 * Wraps one Department record for editing. Most properties are built lazily from Model on first
 * read, turning its raw values into selection lists, a currency value and a color picker.
 * ToDataTransferObject reads them all back into that same Model instance. The owner supplies the
 * department groups and the available tax rates, so the group and tax-rate properties need it set.
 * A change of the positive/negative selection flips the sign of the price through an event
 * handler, and an implicit conversion builds an owner-less instance from a view model of the
 * Departments namespace.
 */
namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General.Department
{
    using MDMS_Common.DTO.Configuration.Department;
    using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Departments;
    using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Departments.Groups;
    using DepartmentGroupListVM = MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Departments.Groups.DepartmentGroupListVM;
    using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.TaxConfiguration;
    using MDMS_GUI.ViewModel.Components.ColorSelection;
    using MDMS_GUI.ViewModel.Components.EnumSelection;
    using GUI_Common_Journal.Common;
    using GUI_Common_Journal.Common.EnumSelection;
    using Common_Journal.General.ISO;
    using GUI_Common_Journal.General.Values;
    using MDMS_Common.Enum.ECRConfigurationSwitches;
    using System;
    using System.Collections.Generic;

    public class DepartmentVM : ABaseVM, IConvertableViewModel<Department>
    {
        public CashregisterDepartmerntConfigurationVM Owner { get; set; }

        /// <summary>
        /// Owner is set before SetValues so that later lazy getters can reach it; a null department
        /// becomes a new empty one.
        /// </summary>
        public DepartmentVM(Department pDepartment, CashregisterDepartmerntConfigurationVM pOwner)
        {
            this.Owner = pOwner;
            this.SetValues(pDepartment);
        }

        /// <summary>
        /// The department an older department view model stands for (its tax rates from the tax
        /// table of the older configuration, when it has an owner).
        /// </summary>
        public static implicit operator DepartmentVM(Departments.DepartmentVM pDepartment)
        {
            if (pDepartment == null)
            {
                return null;
            }
            // Stays null unless the whole owner chain down to the tax configuration is present.
            MDMS_Common.DTO.Configuration.System.TaxConfig.TaxrateList lRates = null;
            if (pDepartment.Owner != null && pDepartment.Owner.Owner != null && pDepartment.Owner.Owner.Model != null
                && pDepartment.Owner.Owner.Model.SystemConfiguration != null && pDepartment.Owner.Owner.Model.SystemConfiguration.TaxConfiguration != null)
            {
                lRates = pDepartment.Owner.Owner.Model.SystemConfiguration.TaxConfiguration.Taxrates;
            }
            // The result has no owner, so its StandardTaxRate and AlternativeTaxrate getters
            // return null and ToDataTransferObject keeps the converted tax rates.
            return new DepartmentVM(DataAccess.DataFacade.ToDepartment(pDepartment.Model, lRates), null);
        }

        #region ### Member ###

        private CurrencyValueVM mPrice;
        /// <summary>
        /// Built on first read from Model.Price. Reading it also builds PositiveNegativeEnum, which
        /// hooks the handler that keeps the sign in step, and the price starts negative when the
        /// department is marked Negative.
        /// </summary>
        public CurrencyValueVM Price
        {
            get
            {
                if(mPrice == null)
                {
                    this.mPrice = new CurrencyValueVM(this.Model.Price, 2, CurrencyCode.EUR, false, 6, 2);

                    var value = this.PositiveNegativeEnum.GetEnum();
                    this.mPrice.SetNegative(value == PositiveNegative.Negative);
                }

                return this.mPrice;
            }
            set
            {
                this.mPrice = value;
                base.ThrowPropertyChangedEvent("Price");
            }
        }

        private string mName;
        /// <summary>
        /// Kept apart from Model.Name: SetValues loads it and ToDataTransferObject writes it back,
        /// so edits reach the model only on conversion.
        /// </summary>
        public string Name
        {
            get
            {
                return this.mName;
            }
            set
            {
                this.mName = value;
                base.ThrowPropertyChangedEvent("Name");
            }
        }

        private DepartmentGroupListVM mDepartmentGroups;
        /// <summary>
        /// Built from the owner's group list with the model's group ID preselected; it needs Owner
        /// to be set.
        /// </summary>
        public DepartmentGroupListVM DepartmentGroups
        {
            get
            {
                if (this.mDepartmentGroups == null)
                {
                    this.mDepartmentGroups = new DepartmentGroupListVM(this.Owner.Groups);

                    this.mDepartmentGroups.SelectGroupByID(this.Model.DepartmentGroupID);
                }

                return this.mDepartmentGroups;
            }
            set
            {
                this.mDepartmentGroups = value;
                base.ThrowPropertyChangedEvent("DepartmentGroups");
            }
        }

        private ColorSelectionVM mColorSelection;
        /// <summary>
        /// Preselects the model's color. Setting it to null, as the list's refresh does, makes the
        /// next read pick up a changed Model.DepartmentColor.
        /// </summary>
        public ColorSelectionVM ColorSelection
        {
            get
            {
                if(this.mColorSelection == null)
                {
                    this.mColorSelection = new ColorSelectionVM();
                    this.mColorSelection.SelectColor((System.Windows.Media.Color)this.Model.DepartmentColor);
                }

                return this.mColorSelection;
            }
            set
            {
                this.mColorSelection = value;
                base.ThrowPropertyChangedEvent("ColorSelection");
            }
        }

        private EnumVM<PositiveNegative> mPositiveNegativeEnum;
        /// <summary>
        /// Returns null while Model is null. The handler is attached only to the instance this
        /// getter creates, so an instance assigned through the setter does not update the price
        /// sign.
        /// </summary>
        public EnumVM<PositiveNegative> PositiveNegativeEnum
        {
            get
            {
                if (this.mPositiveNegativeEnum == null && this.Model != null)
                {
                    List<String> positiveNegative = new List<String>() { "Positiv", "Negativ" };
                    this.mPositiveNegativeEnum = new EnumVM<PositiveNegative>("Positiv / Negativ", positiveNegative);
                    this.mPositiveNegativeEnum.SelectValue(this.Model.PositiveNegative);
                    this.mPositiveNegativeEnum.SelectedValueChanged += PositiveNegativeChangedHandler;
                }
                return this.mPositiveNegativeEnum;
            }
            set
            {
                this.mPositiveNegativeEnum = value;
                base.ThrowPropertyChangedEvent("PositiveNegativeEnum");
            }
        }

        private EnumVM<NormalSingle> mNormalSingleEnum;
        /// <summary>
        /// Returns null while Model is null, like the other enum selections; ToDataTransferObject
        /// then leaves NormalSingle unchanged.
        /// </summary>
        public EnumVM<NormalSingle> NormalSingleEnum
        {
            get
            {
                if (this.mNormalSingleEnum == null && this.Model != null)
                {
                    List<String> normalSingle = new List<String>() { "Keine aktion", "Schließt den Bon ab" };
                    this.mNormalSingleEnum = new EnumVM<NormalSingle>("Normal / Einzel", normalSingle);
                    this.mNormalSingleEnum.SelectValue(this.Model.NormalSingle);
                }
                return this.mNormalSingleEnum;
            }
            set
            {
                this.mNormalSingleEnum = value;
                base.ThrowPropertyChangedEvent("NormalSingleEnum");
            }
        }

        private TaxrateListVM mStandardTaxRate;
        /// <summary>
        /// Offers a copy of the owner's available tax rates, with the model's tax class selected,
        /// or the first rate when the model has none. Without an owner it returns null and stores
        /// nothing, so a later read tries again.
        /// </summary>
        public TaxrateListVM StandardTaxRate
        {
            get
            {
                if (this.mStandardTaxRate == null)
                {
                    if (this.Owner == null)
                    {
                        return null;
                    }

                    TaxrateListVM total = this.Owner.GetAvailableTaxrates();
                    this.mStandardTaxRate = new TaxrateListVM(total);

                    if (this.Model != null && this.Model.Taxrate != null)
                    {
                        this.mStandardTaxRate.SelectByClass(this.Model.Taxrate.TaxClassification);
                    }
                    else
                    {
                        this.mStandardTaxRate.SelectFirstItem();
                    }
                }

                return this.mStandardTaxRate;
            }
            set
            {
                this.mStandardTaxRate = value;
                base.ThrowPropertyChangedEvent("StandardTaxRate");
            }
        }

        private TaxrateListVM mAlternativeTaxrate;
        /// <summary>
        /// Unlike StandardTaxRate, this also returns null when the model has no take-out rate. No
        /// list is then offered, and ToDataTransferObject leaves TakeOutTaxrate null.
        /// </summary>
        public TaxrateListVM AlternativeTaxrate
        {
            get
            {
                if (this.mAlternativeTaxrate == null)
                {
                    if (this.Owner == null)
                    {
                        return null;
                    }

                    if (this.Model == null || this.Model.TakeOutTaxrate == null)
                    {
                        return null;
                    }

                    TaxrateListVM total = this.Owner.GetAvailableTaxrates();
                    this.mAlternativeTaxrate = new TaxrateListVM(total);

                    if (this.Model != null && this.Model.TakeOutTaxrate != null)
                    {
                        this.mAlternativeTaxrate.SelectByClass(this.Model.TakeOutTaxrate.TaxClassification);
                    }
                    else
                    {
                        this.mAlternativeTaxrate.SelectFirstItem();
                    }
                }

                return this.mAlternativeTaxrate;
            }
            set
            {
                this.mAlternativeTaxrate = value;
                base.ThrowPropertyChangedEvent("AlternativeTaxrate");
            }
        }

        private EnumVM<YesNo> mHash;
        /// <summary>
        /// Presents the model's YesNo Hash value as a two-entry choice; null while Model is null.
        /// </summary>
        public EnumVM<YesNo> Hash
        {
            get
            {
                if (this.mHash == null && this.Model != null)
                {
                    List<String> hash = new List<String>() { "Fließt nicht in den Umsatz ein", "Fließt in den Umsatz ein" };
                    this.mHash = new EnumVM<YesNo>("Ist Umsatzneutral", hash);
                    this.mHash.SelectValue(this.Model.Hash);
                }

                return this.mHash;
            }
            set
            {
                this.mHash = value;
                base.ThrowPropertyChangedEvent("Hash");
            }
        }

        private EnumVM<Halo> mLalo;
        /// <summary>
        /// Lalo and Halo share the Halo enum type and differ only in their eight display labels;
        /// AssignHaloLaloCommand in the list sets both through SelectValue.
        /// </summary>
        public EnumVM<Halo> Lalo
        {
            get
            {
                if (this.mLalo == null && this.Model != null)
                {
                    List<String> haloLalo = new List<String>() { "Unbegrenzt", "1-x", "10-x", "100-x", "1000-x", "10000-x", "100000-x", "1000000-x" };
                    this.mLalo = new EnumVM<Halo>("LALO", haloLalo);
                    this.mLalo.SelectValue(this.Model.Lalo);
                }

                return this.mLalo;
            }
            set
            {
                this.mLalo = value;
                base.ThrowPropertyChangedEvent("Lalo");
            }
        }

        private EnumVM<Halo> mHalo;
        public EnumVM<Halo> Halo
        {
            get
            {
                if (this.mHalo == null && this.Model != null)
                {
                    List<String> haloLalo = new List<String>() { "Unbegrenzt", "x-9", "x-99", "x-999", "x-9999", "x-99999", "x-999999", "x-9999999" };
                    this.mHalo = new EnumVM<Halo>("HALO", haloLalo);
                    this.mHalo.SelectValue(this.Model.Halo);
                }

                return this.mHalo;
            }
            set
            {
                this.mHalo = value;
                base.ThrowPropertyChangedEvent("Halo");
            }
        }

        private EnumSelectionVM<PluType> mDepartmentPLUType;
        /// <summary>
        /// Built from the model's PLU type on first read; null while Model is null.
        /// </summary>
        public EnumSelectionVM<PluType> DepartmentPLUType
        {
            get
            {
                if(this.mDepartmentPLUType == null && this.Model != null)
                {
                    this.mDepartmentPLUType = new EnumSelectionVM<PluType>(this.Model.DepartmentPluType);
                }
                return this.mDepartmentPLUType;
            }
            set
            {
                this.mDepartmentPLUType = value;
                base.ThrowPropertyChangedEvent("DepartmentPLUType");
            }
        }


        #endregion

        #region ### Methods ###
               
        /// <summary>
        /// Reading each property here triggers its lazy creation, so untouched values make a round
        /// trip from Model and back. The same Model instance is changed and returned. Optional
        /// parts stay unchanged when their property is null, while Name and Price are always
        /// written, Price as the integer from GetAsIntegerRemovedPrecision.
        /// </summary>
        public Department ToDataTransferObject()
        {
            if (this.Model == null)
            {
                this.Model = new Department();
            }

            if (this.NormalSingleEnum != null)
            {
                this.Model.NormalSingle = this.NormalSingleEnum.GetEnum();
            }

            if (this.PositiveNegativeEnum != null)
            {
                this.Model.PositiveNegative = this.PositiveNegativeEnum.GetEnum();
            }
            
            if (this.Lalo != null)
            {
                this.Model.Lalo = this.Lalo.GetEnum();
            }

            if (this.Halo != null)
            {
                this.Model.Halo = this.Halo.GetEnum();
            }

            if(this.Hash != null)
            {
                this.Model.Hash = this.Hash.GetEnum();
            }
            
            if(this.StandardTaxRate != null && this.StandardTaxRate.SelectedItem != null)
            {
                this.Model.Taxrate = this.StandardTaxRate.SelectedItem.ToDataTransferObject();
            }

            if (this.AlternativeTaxrate != null && this.AlternativeTaxrate.SelectedItem != null)
            {
                this.Model.TakeOutTaxrate = this.AlternativeTaxrate.SelectedItem.ToDataTransferObject();
            }

            // The group getter reads Owner.Groups, so this step needs an owner.
            if (this.DepartmentGroups != null)
            {
                this.Model.DepartmentGroupID = this.DepartmentGroups.GetSelectedGroupID();
            }
            
            if(this.DepartmentPLUType != null)
            {
                this.Model.DepartmentPluType = this.DepartmentPLUType.GetEnum();
            }

            if (ColorSelection != null && ColorSelection.SelectedItem != null)
            {
                this.Model.DepartmentColor = this.ColorSelection.SelectedItem.Color;
            }

            this.Model.Name = this.Name;

            var currency = this.Price.ToDataTransferObject();
            this.Model.Price = currency.GetAsIntegerRemovedPrecision();
            return this.Model;
        }

        public Department Model { get; set; }

        /// <summary>
        /// Only Model and Name are refreshed; lazily built properties keep the state taken from the
        /// earlier model until they are set to null.
        /// </summary>
        public void SetValues(Department pModel) 
        {
            if (pModel == null)
            {
                pModel = new Department();
            }

            this.Model = pModel;
            
            this.Name = Model.Name;
        }
        #endregion

        #region ### Eventhandlers ###

        /// <summary>
        /// Keeps the price sign in step with the positive/negative choice: choosing Negative marks
        /// Price negative, and any other value clears that flag.
        /// </summary>
        private void PositiveNegativeChangedHandler(object psender, EnumVM<PositiveNegative>.SelectedValueChangedEventArgs pargs)
        {
            var enumValue = this.PositiveNegativeEnum.GetEnum();
            this.Price.SetNegative(enumValue == PositiveNegative.Negative);
        }

        #endregion

    }
}
