/*
 * Edits one PLU record of the cash register configuration. A PluDTO held in Model is the data
 * source, and each editable part (sign, price levels, tax rates, department, output locations,
 * preparation groups and so on) is a selection view model that its property getter builds from
 * Model on first read. ToDataTransferObject reads those getters, which builds any selection not
 * yet built, and copies each chosen value back into Model. Two handlers link selections: the sign
 * selection pushes negativity into the price levels, and the open/preset selection enables or
 * disables the price levels and the halo/lalo selection. When a PLU is dropped on this one, it
 * replaces Model and every cached selection is cleared so the getters rebuild them; tax rates,
 * departments and PLU number checks need Owner, while duplicate checks during drag use OwnerList.
 */
using GongSolutions.Wpf.DragDrop;
using GUI_Common_Journal.Common;
using GUI_Common_Journal.General.Values;
using MDMS_Common.DTO.Configuration.Plu;
using MDMS_Common.Enum;
using MDMS_GUI.ViewModel.Common;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Departments;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.TaxConfiguration;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General.Department;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General.HaloLaloSelection;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Plu;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Plu.PriceLevel;
using MDMS_GUI.ViewModel.Components.EnumSelection;
using MDMS_GUI.ViewModel.Components.NumberSelection;
using System;
using System.Windows;
using System.Windows.Media;
using DepartmentListVM = MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General.Department.DepartmentListVM;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General.Plu
{
    /// <summary>
    /// Model must be set before PriceLevel, HaloLaloSelection or the PluID getter are read, because
    /// those getters dereference it directly; while Model is null, the other selection getters
    /// either return null or build a selection that takes no values from Model.
    /// </summary>
    public class PluVM : ABaseVM, IConvertableViewModel<PluDTO>, IDropTarget
    {
        #region -------------------- Fields --------------------


        /// <summary>
        /// Cached selection view models. Each stays null until its property getter first builds it
        /// from Model. Setting one to null makes the next read rebuild it from the current Model.
        /// </summary>
        private NumberSelectionVM mPreparationGroupTwoSelection;
        private NumberSelectionVM mPreparationGroupOneSelection;
        private EnumVM<ECRConfigurationSwitches.OpenPreset> mOpenPreset;
        private EnumVM<ECRConfigurationSwitches.ActiveInactive> mScale;
        private EnumVM<ECRConfigurationSwitches.Compulsory> mTare2Compulsory;
        private EnumVM<ECRConfigurationSwitches.PLUType2> mPluType;
        private EnumVM<ECRConfigurationSwitches.PositiveNegative> mPositiveNegative;
        /// <summary>
        /// Editable name. SetValues copies it from Model, and only ToDataTransferObject writes it
        /// back to Model.Name.
        /// </summary>
        private string mName;
        private EnumVM<ECRConfigurationSwitches.OrderRec> mOrderRec;
        private EnumVM<ECRConfigurationSwitches.BonOutputLocation1280> mOrderOut1280;
        
        private EnumVM<ECRConfigurationSwitches.BonOutputLocation> mOderOut;
        private NumberSelectionVM mTicketCountSelection;
        private DepartmentListVM mDepartmentSelection;
        private TaxrateListVM mStandardTaxRate;
        private TaxrateListVM mTakeOutTaxrate;
        private PriceLevelListVM mPriceLevel;
        private HaloLaloSelectionVM mHaloLaloSelection;
        private EnumVM<ECRConfigurationSwitches.PluType> mPluClass;
        private CurrencyValueVM mPluPrice;
        /// <summary>
        /// Zero means not yet read: the PluID getter then loads Model.PluID, and Drop resets this
        /// to zero to force a reload.
        /// </summary>
        private long mPluID;

        #endregion --------------------------------------------------
        #region -------------------- Properties --------------------

        /// <summary>
        /// Popup list that holds this PLU. DragOver scans its Plus.Items to refuse a PLU number
        /// that is already listed; it is separate from Owner.
        /// </summary>
        public PopUpLists.Plu.PopUpPluListVM OwnerList { get; set; }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PluVM"/> class.
        /// </summary>
        public PluVM()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PluVM"/> class.
        /// </summary>
        /// <param name="pModel">The p model.</param>
        private PluVM(PluDTO pModel)
            : this()
        {
            SetValues(pModel);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PluVM"/> class.
        /// </summary>
        /// <param name="pModel">The p model.</param>
        /// <param name="pOwner">The p owner.</param>
        public PluVM(PluDTO pModel, CashregisterPluConfigurationVM pOwner)
            : this(pOwner)
        {
            // Unlike SetValues, this assignment also happens when pModel is null, so Model ends up
            // null in that case.
            Model = pModel;
            SetValues(pModel);
        }
		/// <summary>
		/// Chains through the private constructor, so Owner stays null: the tax rate getters return
		/// null and the PluID setter ignores every value for instances built this way.
		/// </summary>
		public PluVM(PluDTO pModel, PopUpLists.Plu.PopUpPluListVM pOwner)
            : this(pModel)
        {
            OwnerList = pOwner;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PluVM"/> class.
        /// </summary>
        /// <param name="pOwner">The p owner.</param>
        public PluVM(CashregisterPluConfigurationVM pOwner)
            : this()
        {
            // Owner supplies the available tax rates and the PLU number check, and its own Owner
            // supplies the department configuration.
            Owner = pOwner;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PluVM"/> class.
        /// </summary>
        /// <param name="pOther">The p other.</param>
        public PluVM(PluVM pOther)
            : this()
        {
            // Takes its Model from a new PluDTO built from pOther.Model rather than from the same
            // instance. Owner and OwnerList are not carried over.
            SetValues(new PluDTO(pOther.Model, true));
        }

        /// <summary>
        /// Gets or sets the owner.
        /// </summary>
        /// <value>The owner.</value>
        public CashregisterPluConfigurationVM Owner
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name
        {
            get
            {
                return mName;
            }
            set
            {
                // Only the field changes here; Model.Name is updated when ToDataTransferObject
                // runs.
                mName = value;
                ThrowPropertyChangedEvent("Name");
            }
        }
        /// <summary>
        /// Gets or sets the price level.
        /// </summary>
        /// <value>The price level.</value>
        public PriceLevelListVM PriceLevel
        {
            get
            {
                // Built once from Model's three prices as levels 1 to 3. After that, edits live
                // only in this list until ToDataTransferObject maps items 0, 1 and 2 back to
                // Price, Price2 and Price3.
                if (mPriceLevel == null)
                {
                    mPriceLevel = new PriceLevelListVM();
                    mPriceLevel.AddLevel(Model.Price, 1);
                    mPriceLevel.AddLevel(Model.Price2, 2);
                    mPriceLevel.AddLevel(Model.Price3, 3);
                } 
                return mPriceLevel;
            }
            set
            {
                mPriceLevel = value;
                ThrowPropertyChangedEvent("PriceLevel");
            }
        }

        /// <summary>
        /// Gets or sets the department selection.
        /// </summary>
        /// <value>The department selection.</value>
        public DepartmentListVM DepartmentSelection
        {
            get
            {
                if (mDepartmentSelection == null)
                {
                    // If the owner chain has no department configuration, nothing is cached and
                    // the next read tries again, so this getter can return null until Owner is
                    // set.
                    CashregisterDepartmerntConfigurationVM lConfig = GetDepartmentConfig();

                    if (lConfig != null)
                    {
                        mDepartmentSelection = new DepartmentListVM(lConfig.Departments, lConfig);
                        mDepartmentSelection.PagingDisabled = true;
                        if (Model != null && mDepartmentSelection != null)
                        {
                            // The department matching Model.DepartmentID is preselected;
                            // ToDataTransferObject reads it back through GetSelectedDepartmentID.
                            mDepartmentSelection.SelectDepartmentByID(Model.DepartmentID);
                        }
                    }
                }
                return mDepartmentSelection;
            }
            set
            {
                mDepartmentSelection = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("DepartmentSelection"));
            }
        }

        /// <summary>
        /// Gets or sets the preparation group two selection.
        /// </summary>
        /// <value>The preparation group two selection.</value>
        public NumberSelectionVM PreparationGroupTwoSelection
        {
            get
            {
                if (mPreparationGroupTwoSelection == null)
                {
                    // Seeded from Model.PreparationTwoGroupID when a Model exists;
                    // ToDataTransferObject reads it back with GetSelectedNumber.
                    mPreparationGroupTwoSelection = new NumberSelectionVM(0, 8);
                    if (Model != null)
                    {
                        mPreparationGroupTwoSelection.SelectNumber(Model.PreparationTwoGroupID);
                    }
                }
                return mPreparationGroupTwoSelection;
            }
            set
            {
                mPreparationGroupTwoSelection = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("PreparationGroupTwoSelection"));
            }
        }

        /// <summary>
        /// Gets or sets the preparation group one selection.
        /// </summary>
        /// <value>The preparation group one selection.</value>
        public NumberSelectionVM PreparationGroupOneSelection
        {
            get
            {
                if (mPreparationGroupOneSelection == null)
                {
                    mPreparationGroupOneSelection = new NumberSelectionVM(0, 8);
                    if (Model != null)
                    {
                        // Seeded from Model.PreparationOneGroupID; ToDataTransferObject reads it
                        // back with GetSelectedNumber into the same field.
                        mPreparationGroupOneSelection.SelectNumber(Model.PreparationOneGroupID);
                    }
                }
                return mPreparationGroupOneSelection;
            }
            set
            {
                mPreparationGroupOneSelection = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("PreparationGroupOneSelection"));
            }
        }
        /// <summary>
        /// Gets or sets the ticket count selection.
        /// </summary>
        /// <value>The ticket count selection.</value>
        public NumberSelectionVM TicketCountSelection
        {
            get
            {
                if (mTicketCountSelection == null)
                {
                    // Seeded from Model.TicketCount; ToDataTransferObject reads it back through
                    // SelectedNumber.
                    mTicketCountSelection = new NumberSelectionVM(0, 10);
                    if (Model != null)
                    {
                        mTicketCountSelection.SelectNumber(Model.TicketCount);
                    }
                }
                return mTicketCountSelection;
            }
            set
            {
                mTicketCountSelection = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("TicketCountSelection"));
            }
        }
        /// <summary>
        /// Gets or sets the open preset.
        /// </summary>
        /// <value>The open preset.</value>
        public EnumVM<ECRConfigurationSwitches.OpenPreset> OpenPreset
        {
            get
            {
                // Returns null while Model is null. Once built, a changed selection runs
                // OpenPresetChangedHandler.
                if (mOpenPreset == null &&
                    Model != null)
                {
                    System.Collections.Generic.List<string> lList = new System.Collections.Generic.List<string>()
                    {
                        "Offen / Festpreis",
                        "Festpreis",
                        "Offen",
                    };
                    mOpenPreset = new EnumVM<ECRConfigurationSwitches.OpenPreset>("Preiseingabe", lList, "");
                    // The handler is attached before the initial SelectValue, so if that call
                    // raises SelectedValueChanged, the enabling of price levels and halo/lalo
                    // already follows Model.OpenPreset.
                    mOpenPreset.SelectedValueChanged += new EnumVM<ECRConfigurationSwitches.OpenPreset>.SelectedValueChangedEvent(OpenPresetChangedHandler);
                    mOpenPreset.SelectValue(Model.OpenPreset);
                }
                return mOpenPreset;
            }
            set
            {
                mOpenPreset = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("OpenPreset"));
            }
        }

        /// <summary>
        /// Gets or sets the order rec string to print.
        /// </summary>
        /// <value>The order rec string to print.</value>
        public EnumVM<ECRConfigurationSwitches.OrderRec> OrderRec
        {
            get
            {
                if (mOrderRec == null &&
                    Model != null)
                {
                    // Assigned through the property, so the first read of OrderRec also raises a
                    // change notification for it.
                    OrderRec = new EnumVM<ECRConfigurationSwitches.OrderRec>(Model.OrderRec);
                }
                return mOrderRec;
            }
            set
            {
                mOrderRec = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("OrderRec"));
            }
        }

        /// <summary>
        /// Gets or sets the order out1280 printer.
        /// </summary>
        /// <value>The order out1280 printer.</value>
        public EnumVM<ECRConfigurationSwitches.BonOutputLocation1280> OrderOut1280
        {
            get
            {
                if (mOrderOut1280 == null &&
                    Model != null)
                {
                    // Unlike OrderRec, this goes straight to the field, so the first read raises
                    // no notification.
                    mOrderOut1280 = new EnumVM<ECRConfigurationSwitches.BonOutputLocation1280>(Model.BonOutputLocation1280);
                }
                return mOrderOut1280;
            }
            set
            {
                mOrderOut1280 = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("OrderOut1280"));
            }
        }

        /// <summary>
        /// Gets or sets the oder out.
        /// </summary>
        /// <value>The oder out.</value>
        public EnumVM<ECRConfigurationSwitches.BonOutputLocation> OderOut
        {
            get
            {
                if (mOderOut == null &&
                    Model != null)
                {
                    // Assigned through the property like OrderRec, so the first read raises a
                    // change notification.
                    OderOut = new EnumVM<ECRConfigurationSwitches.BonOutputLocation>(Model.BonOutputLocation);
                }
                return mOderOut;
            }
            set
            {
                mOderOut = value;
                ThrowPropertyChangedEvent("OderOut");
            }
        }

        /// <summary>
        /// Gets or sets the halo lalo selection.
        /// </summary>
        /// <value>The halo lalo selection.</value>
        public HaloLaloSelectionVM HaloLaloSelection
        {
            get
            {
                if (mHaloLaloSelection == null)
                {
                    // Built from Model.Lalo and Model.Halo. OpenPresetChangedHandler later enables
                    // or disables it.
                    mHaloLaloSelection = new HaloLaloSelectionVM(Model.Lalo, Model.Halo);
                }
                return mHaloLaloSelection;
            }
            set
            {
                mHaloLaloSelection = value;
                ThrowPropertyChangedEvent("HaloLaloSelection");
            }
        }

        /// <summary>
        /// Gets or sets the scale.
        /// </summary>
        /// <value>The scale.</value>
        public EnumVM<ECRConfigurationSwitches.ActiveInactive> Scale
        {
            get
            {
                if (mScale == null &&
                    Model != null)
                {
                    System.Collections.Generic.List<string> lList = new System.Collections.Generic.List<string>()
                    {
                        "Aktiv",
                        "Nicht aktiv",
                    };
                    mScale = new EnumVM<ECRConfigurationSwitches.ActiveInactive>("Waage ist", lList, "");
                    // Seeded from Model.Scale; ToDataTransferObject writes the choice back to the
                    // same field.
                    mScale.SelectValue(Model.Scale);
                }
                return mScale;
            }
            set
            {
                mScale = value;
                ThrowPropertyChangedEvent("Scale");
            }
        }

        /// <summary>
        /// Gets or sets the tare2 compulsory.
        /// </summary>
        /// <value>The tare2 compulsory.</value>
        public EnumVM<ECRConfigurationSwitches.Compulsory> Tare2Compulsory
        {
            get
            {
                if (mTare2Compulsory == null &&
                    Model != null)
                {
                    System.Collections.Generic.List<string> lList = new System.Collections.Generic.List<string>()
                    {
                        "Nicht notwendig",
                        "Notwendig",
                    };
                    mTare2Compulsory = new EnumVM<ECRConfigurationSwitches.Compulsory>("Tara", lList, "");
                    mTare2Compulsory.SelectValue(Model.Tare2Compulsory);
                }
                return mTare2Compulsory;
            }
            set
            {
                mTare2Compulsory = value;
                ThrowPropertyChangedEvent("Tare2Compulsory");
            }
        }
        /// <summary>
        /// Gets or sets the type of the plu.
        /// </summary>
        /// <value>The type of the plu.</value>
        public EnumVM<ECRConfigurationSwitches.PLUType2> PluType
        {
            get
            {
                if (mPluType == null &&
                    Model != null)
                {
                    System.Collections.Generic.List<string> lList = new System.Collections.Generic.List<string>()
                    {
                        "Normal",
                        "ein Artikel mit Beilage",
                        "eine Beilage",
                        "eine Kochanweisung",
                    };
                    mPluType = new EnumVM<ECRConfigurationSwitches.PLUType2>("Artikel ist", lList, "");
                    // Seeded from Model.PLUType2; this is separate from PluClass, which maps to
                    // Model.PluType.
                    mPluType.SelectValue(Model.PLUType2);
                }
                return mPluType;
            }
            set
            {
                mPluType = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("PluType"));
            }
        }

        /// <summary>
        /// Gets or sets the type of the plu class.
        /// </summary>
        /// <value>The type of the plu class.</value>
        public EnumVM<ECRConfigurationSwitches.PluType> PluClass
        {
            get
            {   
                if (mPluClass == null)
                {
                    System.Collections.Generic.List<string> lList = new System.Collections.Generic.List<string>()
                    {
                        "ein Artikel",
                        "ein Gutschein",
                        "Pfand",
                        "Agenturartikel",
                    };
                    // Unlike the other enum selections, this one is built even without a Model; in
                    // that case no value from a Model is selected.
                    mPluClass = new EnumVM<ECRConfigurationSwitches.PluType>("Artikel ist", lList, "Gibt an, um welche Art von Artikel es sich handelt");
                    if (Model != null)
                    {
                        mPluClass.SelectValue(Model.PluType);
                    }
                }
                return mPluClass;
            }
            set
            {
                mPluClass = value;
                ThrowPropertyChangedEvent("PluClass");
            }
        }

        /// <summary>
        /// Gets or sets the positive negative.
        /// </summary>
        /// <value>The positive negative.</value>
        public EnumVM<ECRConfigurationSwitches.PositiveNegative> PositiveNegative
        {
            get
            {
                if (mPositiveNegative == null &&
                    Model != null)
                {
                    System.Collections.Generic.List<string> lList = new System.Collections.Generic.List<string>()
                    {
                        "Positiv",
                        "Negativ",
                    };
                    mPositiveNegative = new EnumVM<ECRConfigurationSwitches.PositiveNegative>("Positiv / Negativ", lList, "");
                    mPositiveNegative.SelectValue(Model.PositiveNegative);
                    // The initial sign is applied explicitly, and the change handler is attached
                    // only afterwards. mPositiveNegative is already set at this point, so the read
                    // of PositiveNegative inside SetPriceIsNegative returns it instead of entering
                    // this block again.
                    SetPriceIsNegative(Model.PositiveNegative == ECRConfigurationSwitches.PositiveNegative.Negative);
                    mPositiveNegative.SelectedValueChanged += new EnumVM<ECRConfigurationSwitches.PositiveNegative>.SelectedValueChangedEvent(PositiveNegativeChangedHandler);
                }
                return mPositiveNegative;
            }
            set
            {
                mPositiveNegative = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("PositiveNegative"));
            }
        }

        /// <summary>
        /// Positives the negative changed handler.
        /// </summary>
        /// <param name="pSender">The p sender.</param>
        /// <param name="pArgs">The p args.</param>
        private void PositiveNegativeChangedHandler(object pSender, EnumVM<ECRConfigurationSwitches.PositiveNegative>.SelectedValueChangedEventArgs pArgs)
        {
            ECRConfigurationSwitches.PositiveNegative lValue = PositiveNegative.GetEnum();
            // Any value other than Positive counts as negative here, whereas the getter's initial
            // call tests for Negative only.
            SetPriceIsNegative(lValue != ECRConfigurationSwitches.PositiveNegative.Positive);
        }

        /// <summary>
        /// Sets the price is negative.
        /// </summary>
        /// <param name="pIsNegative">if set to <c>true</c> [p is negative].</param>
        private void SetPriceIsNegative(bool pIsNegative)
        {
            // Returns early when no sign selection exists, which is the case while Model is null.
            // Otherwise the read of PriceLevel builds the levels from Model if needed, so fresh
            // levels get the sign too.
            if (PositiveNegative == null)
            {
                return;
            }
            PriceLevel.SetNegative(pIsNegative);
        }

        /// <summary>
        /// Gets or sets the standard tax rate.
        /// </summary>
        /// <value>The standard tax rate.</value>
        public TaxrateListVM StandardTaxRate
        {
            get
            {
                if (mStandardTaxRate == null)
                {
                    // Without an Owner there is no tax rate source: null is returned and nothing
                    // is cached, so a later read retries.
                    if (Owner == null)
                    {
                        return null;
                    }
                    TaxrateListVM lTaxList = Owner.GetAvailableTaxrates();
                    // A new TaxrateListVM is built from the owner's list for this PLU. If Model's
                    // StandardTaxrate is null, nothing is selected; if there is no Model, the
                    // first item is selected.
                    mStandardTaxRate = new TaxrateListVM(lTaxList);
                    if (Model != null)
                    {
                        if (Model.StandardTaxrate != null)
                        {
                            mStandardTaxRate.SelectByClass(Model.StandardTaxrate.TaxClassification);
                        }
                    }
                    else
                    {
                        mStandardTaxRate.SelectFirstItem();
                    }
                }
                return mStandardTaxRate;
            }
            set
            {
                mStandardTaxRate = value;
                ThrowPropertyChangedEvent("StandardTaxRate");
            }
        }

        /// <summary>
        /// Gets or sets the take out taxrate.
        /// </summary>
        /// <value>The take out taxrate.</value>
        public TaxrateListVM TakeOutTaxrate
        {
            get
            {
                if (mTakeOutTaxrate == null)
                {
                    if (Owner == null)
                    {
                        return null;
                    }
                    TaxrateListVM lTaxList = Owner.GetAvailableTaxrates();
                    // Built the same way as StandardTaxRate but seeded from Model.TakeOutTaxrate.
                    mTakeOutTaxrate = new TaxrateListVM(lTaxList);
                    if (Model != null)
                    {
                        if (Model.TakeOutTaxrate != null)
                        {
                            mTakeOutTaxrate.SelectByClass(Model.TakeOutTaxrate.TaxClassification);
                        }
					}
					else
					{
						mTakeOutTaxrate.SelectFirstItem();
					}
                }
                return mTakeOutTaxrate;
            }
            set
            {
                mTakeOutTaxrate = value;
                ThrowPropertyChangedEvent("TakeOutTaxrate");
            }
        }

        /// <summary>
        /// Gets or sets the plu ID.
        /// </summary>
        /// <value>The plu ID.</value>
        public long PluID
        {
            get
            {
                // Zero also means not loaded, so for a PLU whose Model.PluID is 0, every get reads
                // Model again.
                if (mPluID == 0)
                {
                    mPluID = Model.PluID;
                }
                return mPluID;
            }
            set
            {
                // Each rejection returns silently with no change notification. Values are rejected
                // when there is no Owner, when Owner reports the number as assigned, or when the
                // decimal text is longer than 14 characters, e.g. 123456789012345 (15 digits); a
                // minus sign counts as a character.
                if (Owner == null)
                {
                    return;
                }
                if (Owner.PluNumberAssigned(value))
                {
                    return;
                }
                if (value.ToString().Length > 14)
                {
                    return;
                }

                mPluID = value;
                // Also writes to Model directly, so the number reaches the DTO without waiting for
                // ToDataTransferObject.
                Model.PluID = value;
                ThrowPropertyChangedEvent("PluID");
            }
        }

        #endregion --------------------------------------------------
        #region -------------------- Methodes --------------------

        #region ---------- converting ----------

        /// <summary>
        /// Converts the ViewModel in a Datatransfer Model
        /// </summary>
        /// <returns></returns>
        public PluDTO ToDataTransferObject()
        {
            // With no Model, a fresh PluDTO is created before the getters run, so selections that
            // have not been built yet start from its values.
            if (Model == null)
            {
                Model = new PluDTO();
            }
            try
            {
                // Each getter below builds its selection from Model if it has not been read yet,
                // so unedited fields are written back with the values they were loaded from. A
                // getter that returns null leaves its Model field as it was.
                if (PositiveNegative != null)
                {
                    Model.PositiveNegative = PositiveNegative.GetEnum();
                }
                if (PluType != null)
                {
                    Model.PLUType2 = PluType.GetEnum();
                }
                if (Tare2Compulsory != null)
                {
                    Model.Tare2Compulsory = Tare2Compulsory.GetEnum();
                }
                if (Scale != null)
                {
                    Model.Scale = Scale.GetEnum();
                }
                if (HaloLaloSelection != null && HaloLaloSelection.Lalo != null)
                {
                    Model.Lalo = HaloLaloSelection.Lalo.GetEnum();
                }
                if (HaloLaloSelection != null && HaloLaloSelection.Halo != null)
                {
                    Model.Halo = HaloLaloSelection.Halo.GetEnum();
                }
                if (OderOut != null)
                {
                    Model.BonOutputLocation = OderOut.GetEnum();
                }
                if (OrderOut1280 != null)
                {
                    Model.BonOutputLocation1280 = OrderOut1280.GetEnum();
                }
                // The tax rate getters return null without Owner, which leaves Model's tax rates
                // untouched.
                if (StandardTaxRate != null &&
                    StandardTaxRate.SelectedItem != null)
                {
                    Model.StandardTaxrate = StandardTaxRate.SelectedItem.ToDataTransferObject();
                }
                if (TakeOutTaxrate != null &&
                    TakeOutTaxrate.SelectedItem != null)
                {
                    Model.TakeOutTaxrate = TakeOutTaxrate.SelectedItem.ToDataTransferObject();
                }
                if (OpenPreset != null)
                {
                    Model.OpenPreset = OpenPreset.GetEnum();
                }
                if (OrderRec != null)
                {
                    Model.OrderRec = OrderRec.GetEnum();
                }
                if (TicketCountSelection != null)
                {
                    Model.TicketCount = TicketCountSelection.SelectedNumber;
                }
                if (PreparationGroupOneSelection != null)
                {
                    Model.PreparationOneGroupID = PreparationGroupOneSelection.GetSelectedNumber();
                }
                if (PreparationGroupTwoSelection != null)
                {
                    Model.PreparationTwoGroupID = PreparationGroupTwoSelection.GetSelectedNumber();
                }
                if (OrderOut1280 != null)
                {
                    Model.BonOutputLocation1280 = OrderOut1280.GetEnum();
                }
                if (DepartmentSelection != null)
                {
                    Model.DepartmentID = DepartmentSelection.GetSelectedDepartmentID();
                }
                Model.Name = Name;
                if (PriceLevel != null)
                {
                    // Items are mapped by position: 0 to Price, 1 to Price2, 2 to Price3. Further
                    // items are ignored, and missing ones leave their price as it was. Each price
                    // is converted to a DecimalValue and stored as the integer that
                    // GetAsIntegerRemovedPrecision returns.
                    for (int i = 0; i < PriceLevel.Items.Count; i++)
                    {
                        Common_Journal.General.Values.DecimalValue lMoney = PriceLevel.Items[i].Price.ToDataTransferObject();
                        if (i == 0)
                        {
                            Model.Price = lMoney.GetAsIntegerRemovedPrecision();
                        }
                        if (i == 1)
                        {
                            Model.Price2 = lMoney.GetAsIntegerRemovedPrecision();
                        }
                        if (i == 2)
                        {
                            Model.Price3 = lMoney.GetAsIntegerRemovedPrecision();
                        }
                    }
                }
                if (PluClass != null)
                {
                    Model.PluType = PluClass.GetEnum();
                }
            }
            catch (Exception lException)
            {
                // On any exception the error is logged and Model is returned with only the fields
                // assigned before the failure updated.
                Log.Error(lException);
                return Model;
            }
            return Model;
        }

        /// <summary>
        /// Gets or sets the model.
        /// </summary>
        public PluDTO Model { get; set; }
        /// <summary>
        /// Setzt die Values für dieses Viewmodel aus dem Model
        /// </summary>
        /// <param name="pModel"></param>
        public void SetValues(PluDTO pModel)
        {
            // Only Name is copied now; every other field is read from Model later by the getters,
            // so selections cached from an earlier Model must be cleared by the caller, as Drop
            // does.
            if (pModel == null)
            {
                return;
            }
            Model = pModel;
            Name = Model.Name;
        }
        #endregion

        #region ---------- Overrides ----------

        /// <summary>
        /// Overrides to stringmethode to return the name of the plu
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Falls back to base.ToString when there is no Model or its name is null or empty.
            if (Model != null &&
                !string.IsNullOrEmpty(Model.Name))
            {
                return Model.Name;
            }
            return base.ToString();
        }

        #endregion

        #region ---------- IDropTarget Implementation ----------

        /// <summary>
        /// Is a Plu draged over this Plu => check if already exists in the list else Copyable
        /// </summary>
        /// <param name="pDropInfo"></param>
        public void DragOver(IDropInfo pDropInfo)
        {
            if (pDropInfo == null)
            {
                return;
            }
            // Only PluVM payloads are considered; anything else leaves Effects unchanged.
            PluVM dataCtx = pDropInfo.Data as PluVM;

            if (dataCtx == null)
            {
                return;
            }

            // A PLU number already in the popup list blocks the drop. For example, with IDs 5 and
            // 7 listed, dragging PLU 7 gives None on any target.
            if (OwnerList != null && OwnerList.Plus != null && OwnerList.Plus.Items != null)
            {
                foreach (PluVM vm in OwnerList.Plus.Items)
                {
                    if (vm.Model.PluID == dataCtx.Model.PluID)
                    {
                        pDropInfo.Effects = DragDropEffects.None;
                        return;
                    }
                }
            }
            // Dragging onto the PLU with the same number leaves Effects as it was; a different,
            // unlisted number, e.g. 9 onto 5, allows Copy.
            if (this.Model.PluID != dataCtx.Model.PluID)
            {
                pDropInfo.Effects = DragDropEffects.Copy;
            }
        }

        /// <summary>
        /// Drop a Plu on this Plu
        /// </summary>
        /// <param name="pDropInfo"></param>
        public void Drop(IDropInfo pDropInfo)
        {
            if (pDropInfo == null)
            {
                return;
            }
            PluVM dataCtx = pDropInfo.Data as PluVM;
            if (dataCtx != null)
            {
                // Without the Copy effect, lModel is the source's own DTO instance, so both view
                // models then share it; with Copy, a new PluDTO is built from it.
                PluDTO lModel = dataCtx.Model;

                if (pDropInfo.Effects == DragDropEffects.Copy)
                {
                    lModel = new PluDTO(lModel, true);
                }
                SetValues(lModel);
                // Drop the selections built from the previous model so they are rebuilt from the
                // new one. Price levels and halo/lalo go first, because the sign and open preset
                // selections push their state into them when rebuilt.
                PriceLevel = null;
                HaloLaloSelection = null;
                PositiveNegative = null;
                OpenPreset = null;
                PluType = null;
                PluClass = null;
                Tare2Compulsory = null;
                Scale = null;
                OderOut = null;
                OrderOut1280 = null;
                OrderRec = null;
                StandardTaxRate = null;
                TakeOutTaxrate = null;
                TicketCountSelection = null;
                PreparationGroupOneSelection = null;
                PreparationGroupTwoSelection = null;
                DepartmentSelection = null;
                // Zero makes the PluID getter reload the number from the new Model, and the
                // notification prompts bindings to read it.
                mPluID = 0;
                ThrowPropertyChangedEvent("PluID");
            }
        }

        #endregion

        #region ---------- Helper ----------

        /// <summary>
        /// Gets the department configuration.
        /// </summary>
        /// <returns></returns>
        private CashregisterDepartmerntConfigurationVM GetDepartmentConfig()
        {
            // Departments come from the owner's owner. Any missing link yields null, and
            // DepartmentSelection then caches nothing and tries again on its next read.
            if (Owner == null ||
                Owner.Owner == null ||
                Owner.Owner.DepartmentConfiguration == null)
            {
                return null;
            }
            return Owner.Owner.DepartmentConfiguration;
        }


        #endregion

		/// <summary>
		/// Openeds the preset changed handler.
		/// </summary>
		/// <param name="pSender">The p sender.</param>
		/// <param name="pArgs">The p args.</param>
		private void OpenPresetChangedHandler(object pSender, EnumVM<ECRConfigurationSwitches.OpenPreset>.SelectedValueChangedEventArgs pArgs)
		{
			// Open disables the price levels, Preset disables halo/lalo, and any other value
			// enables both. HaloLaloSelection has no null check of its own and builds itself from
			// Model if needed.
			if(PriceLevel != null)
			{
                ECRConfigurationSwitches.OpenPreset lCurrent = OpenPreset.GetEnum();
                PriceLevel.SetEnabled(lCurrent != ECRConfigurationSwitches.OpenPreset.Open);
                HaloLaloSelection.SetEnabled(lCurrent != ECRConfigurationSwitches.OpenPreset.Preset);
            }
		}

        /// <summary>
        /// Gets the color from department.
        /// </summary>
        /// <returns></returns>
        public SolidColorBrush GetColor()
        {
            // Returns the selected department's chosen brush. Returns null if there is no
            // department selection, no selected department or no color selection.
            if (DepartmentSelection != null &&
                DepartmentSelection.SelectedItem != null &&
                DepartmentSelection.SelectedItem.ColorSelection != null)
            {
                return DepartmentSelection.SelectedItem.ColorSelection.SelectedItem;
            }
            return null;
        }

        #endregion
    }
}
