/*
 * Presents one clerk's settings for editing: its name, PIN, two clerk types, the HALO and LALO
 * switches and twelve Ok/NotOk rights. Each switch is an EnumVM that is built on first read from
 * the current Model and then cached, and ToDataTransferObject reads every switch back into that
 * same Model. The constructor links the clerk to its list and takes its decimal places from the
 * system's decimal point position. It then follows later changes of that position and calls
 * SetValues. Changing ClerkType2 enables the twelve right switches for type CLERK and disables
 * them otherwise, while DenyAllRights and AllowAllRights set all twelve at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MDMS_GUI.ViewModel.Common;
using MDMS_Common.DTO.Configuration.Clerk;
using MDMS_GUI.ViewModel.Components.EnumSelection;
using MDMS_Common.Enum;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General.Pin;
using GUI_Common_Journal.Common;
using System.ComponentModel;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General.Clerk
{
    public class ClerkVM : MDMS_GUI.ViewModel.Common.ABaseVM, IConvertableViewModel<ClerkDTO>
    {
        /// <summary>
        /// Follows the system's decimal point position; it is set in the constructor and again by
        /// DecimalPlacesChanged.
        /// </summary>
        private int mDecimalPlaces;
        /// <summary>
        /// Reference to owner ViewModel
        /// </summary>
        public ClerkListVM Owner { get; set; }

        /// <summary>
        /// Decimalplaces for the input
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

        private PinVM mClerkPin;
        /// <summary>
        /// Pin for clerk
        /// </summary>
        public PinVM ClerkPin
        {
            get
            {
                // Built on first read from the PIN in Model. Because the getter rebuilds whenever
                // the field is null, it never returns null, and assigning null only forces a
                // rebuild from Model on the next read.
                if(mClerkPin == null)
                {
                    mClerkPin = new PinVM(Model.Pin);
                }
                return mClerkPin;
            }
            set
            {
                mClerkPin = value;
                ThrowPropertyChangedEvent("ClerkPin");
            }
        }

        /// <summary>
        /// Copied from the cash register metadata in SetValues. SetValues leaves it unchanged when
        /// the metadata is missing, so a new clerk keeps 0.
        /// </summary>
        private Int32 mMaxPinWidth;
        /// <summary>
        /// Maximum highlighted width of pin input textbox (from metadata)
        /// </summary>
        public Int32 MaxPinWidth
        {
            get
            {
                return mMaxPinWidth;
            }
            set
            {
                mMaxPinWidth = value;
                OnPropertyChanged(new PropertyChangedEventArgs("MaxPinWidth"));
            }
        }

        private Int32 mMaxNameWidth;
        /// <summary>
        /// Maximum highlighted width of name input textbox (from metadata)
        /// </summary>
        public Int32 MaxNameWidth
        {
            get
            {
                return mMaxNameWidth;
            }
            set
            {
                mMaxNameWidth = value;
                OnPropertyChanged(new PropertyChangedEventArgs("MaxNameWidth"));
            }
        }

        private String mName;
        /// <summary>
        /// Name of the clerk
        /// </summary>
        public String Name
        {
            get
            {
                // A null or empty stored name falls back to Model.Name. For example, after Name is
                // set to "", the next read returns whatever Model.Name holds, not an empty string.
                if(String.IsNullOrEmpty(mName))
                {
                    mName = Model.Name;
                }
                return mName;
            }
            set
            {
                mName = value;
                ThrowPropertyChangedEvent("Name");
            }
        }

        private EnumVM<ECRConfigurationSwitches.ClerkType2> mClerkType2;
        /// <summary>
        /// Clerk-Type 2
        /// </summary>
        public EnumVM<ECRConfigurationSwitches.ClerkType2> ClerkType2
        {
            get
            {
                if (mClerkType2 == null)
                {

                    // The two captions are passed to EnumVM together with the title for the
                    // ClerkType2 choices.
                    List<String> clerkType2Captions = new List<string> { "Normal", "Hauptbediener" };
                    mClerkType2 = new EnumVM<ECRConfigurationSwitches.ClerkType2>("Bediener-Typ", clerkType2Captions);
                    // The field is assigned before the handler is hooked, so when
                    // ClerkTypeChangedHandler reads ClerkType2 it gets this cached instance and
                    // does not build a new one. Hooking before SelectValue lets the initial
                    // selection reach the handler if SelectValue raises SelectedValueChanged.
                    mClerkType2.SelectedValueChanged += ClerkTypeChangedHandler;
                    mClerkType2.SelectValue(Model.ClerkType2);
                }
                return mClerkType2;
            }
            set
            {
                mClerkType2 = value;
                ThrowPropertyChangedEvent("ClerkType2");
            }
        }

        private EnumVM<ECRConfigurationSwitches.Halo> mHalo;
        /// <summary>
        /// Halo
        /// </summary>
        public EnumVM<ECRConfigurationSwitches.Halo> Halo
        {
            get
            {
                if (mHalo == null)
                {
                    mHalo = new EnumVM<ECRConfigurationSwitches.Halo>("HALO");
                    mHalo.SelectValue(Model.Halo);
                }
                return mHalo;
            }
            set
            {
                mHalo = value;
                // Halo and Lalo are built with a title only, without a caption list.
                ThrowPropertyChangedEvent("Halo");
            }
        }

        private EnumVM<ECRConfigurationSwitches.Halo> mLalo;

        /// <summary>
        /// Uses the same Halo enum type as Halo but is preselected from Model.Lalo, and
        /// ToDataTransferObject writes it to Model.Lalo.
        /// </summary>
        public EnumVM<ECRConfigurationSwitches.Halo> Lalo
        {
            get
            {
                if (mLalo == null)
                {
                    mLalo = new EnumVM<ECRConfigurationSwitches.Halo>("LALO");
                    mLalo.SelectValue(Model.Lalo);
                }
                return mLalo;
            }
            set
            {
                mLalo = value;
                ThrowPropertyChangedEvent("Lalo");
            }
        }

        private EnumVM<ECRConfigurationSwitches.OkNotOk> mConditionClear;
        /// <summary>
        /// Condition clear
        /// </summary>
        public EnumVM<ECRConfigurationSwitches.OkNotOk> ConditionClear
        {
            get
            {
                if (mConditionClear == null)
                {
                    // Each right switch follows the same pattern: it is built on first read with
                    // allowedCaptions, preselected from its Model field and cached. SetValues does
                    // not clear these fields, so a switch that is already built keeps its
                    // selection when Model is replaced.
                    mConditionClear = new EnumVM<ECRConfigurationSwitches.OkNotOk>("Condition clear",allowedCaptions);
                    mConditionClear.SelectValue(Model.ConditionClear);
                }
                return mConditionClear;
            }
            set
            {
                mConditionClear = value;
                ThrowPropertyChangedEvent("ConditionClear");
            }
        }

        private EnumVM<ECRConfigurationSwitches.OkNotOk> mPlusMinusOne;

        /// <summary>
        /// Plus Minus 1
        /// </summary>
        public EnumVM<ECRConfigurationSwitches.OkNotOk> PlusMinusOne
        {
            get
            {
                if (mPlusMinusOne == null)
                {
                    // The title is the label of this right in the editor; the Model field used to
                    // preselect it is the same one ToDataTransferObject writes back.
                    mPlusMinusOne = new EnumVM<ECRConfigurationSwitches.OkNotOk>("Rabatt / Aufschlag (Fest 1)",allowedCaptions);
                    mPlusMinusOne.SelectValue(Model.PlusMinusOne);
                }
                return mPlusMinusOne;
            }
            set
            {
                mPlusMinusOne = value;
                ThrowPropertyChangedEvent("PlusMinusOne");
            }
        }

        private EnumVM<ECRConfigurationSwitches.OkNotOk> mPlusMinusTwo;
        /// <summary>
        /// Plus Minus 2
        /// </summary>
        public EnumVM<ECRConfigurationSwitches.OkNotOk> PlusMinusTwo
        {
            get
            {
                if (mPlusMinusTwo == null)
                {
                    mPlusMinusTwo = new EnumVM<ECRConfigurationSwitches.OkNotOk>("Rabatt / Aufschlag (Fest 2)",allowedCaptions);
                    mPlusMinusTwo.SelectValue(Model.PlusMinusTwo);
                }
                return mPlusMinusTwo;
            }
            set
            {
                mPlusMinusTwo = value;
                ThrowPropertyChangedEvent("PlusMinusTwo");
            }
        }

        private EnumVM<ECRConfigurationSwitches.OkNotOk> mPercentOne;
        /// <summary>
        /// Percent 1
        /// </summary>
        public EnumVM<ECRConfigurationSwitches.OkNotOk> PercentOne
        {
            get
            {
                if (mPercentOne == null)
                {
                    mPercentOne = new EnumVM<ECRConfigurationSwitches.OkNotOk>("Rabatt / Aufschlag (Prozentual 1)",allowedCaptions);
                    mPercentOne.SelectValue(Model.PercentOne);
                }
                return mPercentOne;
            }
            set
            {
                mPercentOne = value;
                ThrowPropertyChangedEvent("PercentOne");
            }
        }

        private EnumVM<ECRConfigurationSwitches.OkNotOk> mPercentTwo;
        /// <summary>
        /// Percent 2
        /// </summary>
        public EnumVM<ECRConfigurationSwitches.OkNotOk> PercentTwo
        {
            get
            {
                if (mPercentTwo == null)
                {
                    mPercentTwo = new EnumVM<ECRConfigurationSwitches.OkNotOk>("Rabatt / Aufschlag (Prozentual 2)",allowedCaptions);
                    mPercentTwo.SelectValue(Model.PercentTwo);
                }
                return mPercentTwo;
            }
            set
            {
                mPercentTwo = value;
                ThrowPropertyChangedEvent("PercentTwo");
            }
        }

        private EnumVM<ECRConfigurationSwitches.OkNotOk> mReturn;
        /// <summary>
        /// Return
        /// </summary>
        public EnumVM<ECRConfigurationSwitches.OkNotOk> Return
        {
            get
            {
                if (mReturn == null)
                {
                    mReturn = new EnumVM<ECRConfigurationSwitches.OkNotOk>("Rücknahmen",allowedCaptions);
                    mReturn.SelectValue(Model.Return);
                }
                return mReturn;
            }
            set
            {
                mReturn = value;
                ThrowPropertyChangedEvent("Return");
            }
        }

        private EnumVM<ECRConfigurationSwitches.OkNotOk> mVoid;
        /// <summary>
        /// Void
        /// </summary>
        public EnumVM<ECRConfigurationSwitches.OkNotOk> Void
        {
            get
            {
                if (mVoid == null)
                {
                    mVoid = new EnumVM<ECRConfigurationSwitches.OkNotOk>("Stornos",allowedCaptions);
                    mVoid.SelectValue(Model.Void);
                }
                return mVoid;
            }
            set
            {
                mVoid = value;
                ThrowPropertyChangedEvent("Void");
            }
        }

        private EnumVM<ECRConfigurationSwitches.OkNotOk> mNegativeEntry;

        /// <summary>
        /// Negative Entry
        /// </summary>
        public EnumVM<ECRConfigurationSwitches.OkNotOk> NegativeEntry
        {
            get
            {
                if (mNegativeEntry == null)
                {
                    mNegativeEntry = new EnumVM<ECRConfigurationSwitches.OkNotOk>("Negativ-Position",allowedCaptions);
                    mNegativeEntry.SelectValue(Model.NegativeEntry);
                }
                return mNegativeEntry;
            }
            set
            {
                mNegativeEntry = value;
                ThrowPropertyChangedEvent("NegativeEntry");
            }
        }

        private EnumVM<ECRConfigurationSwitches.OkNotOk> mAllVoid;
        /// <summary>
        /// All Void
        /// </summary>
        public EnumVM<ECRConfigurationSwitches.OkNotOk> AllVoid
        {
            get
            {
                if (mAllVoid == null)
                {
                    mAllVoid = new EnumVM<ECRConfigurationSwitches.OkNotOk>("Bonstorno",allowedCaptions);
                    mAllVoid.SelectValue(Model.AllVoid);
                }
                return mAllVoid;
            }
            set
            {
                mAllVoid = value;
                ThrowPropertyChangedEvent("AllVoid");
            }
        }

        private EnumVM<ECRConfigurationSwitches.OkNotOk> mNegativeTotal;
        /// <summary>
        /// Negative Total
        /// </summary>
        public EnumVM<ECRConfigurationSwitches.OkNotOk> NegativeTotal
        {
            get
            {
                if (mNegativeTotal == null)
                {
                    mNegativeTotal = new EnumVM<ECRConfigurationSwitches.OkNotOk>("Negative Rechnungssumme",allowedCaptions);
                    mNegativeTotal.SelectValue(Model.NegativeTotal);
                }
                return mNegativeTotal;
            }
            set
            {
                mNegativeTotal = value;
                ThrowPropertyChangedEvent("NegativeTotal");
            }
        }

        private EnumVM<ECRConfigurationSwitches.OkNotOk> mPo;
        /// <summary>
        /// Po
        /// </summary>
        public EnumVM<ECRConfigurationSwitches.OkNotOk> Po
        {
            get
            {
                if (mPo == null)
                {
                    mPo = new EnumVM<ECRConfigurationSwitches.OkNotOk>("Ein- / Auszahlungen",allowedCaptions);
                    mPo.SelectValue(Model.Po);
                }
                return mPo;
            }
            set
            {
                mPo = value;
                ThrowPropertyChangedEvent("Po");
            }
        }

        private EnumVM<ECRConfigurationSwitches.OkNotOk> mExtraInvoice;

        /// <summary>
        /// Extra Invoice
        /// </summary>
        public EnumVM<ECRConfigurationSwitches.OkNotOk> ExtraInvoice
        {
            get
            {
                if (mExtraInvoice == null)
                {
                    mExtraInvoice = new EnumVM<ECRConfigurationSwitches.OkNotOk>("Rechnungskopie",allowedCaptions);
                    mExtraInvoice.SelectValue(Model.ExtraInvoice);
                }
                return mExtraInvoice;
            }
            set
            {
                mExtraInvoice = value;
                ThrowPropertyChangedEvent("ExtraInvoice");
            }
        }

        private EnumVM<ECRConfigurationSwitches.ClerkType> mClerkTypeEnum;
        /// <summary>
        /// Clerk Type Enum
        /// </summary>
        public EnumVM<ECRConfigurationSwitches.ClerkType> ClerkTypeEnum
        {
            get
            {
                if (mClerkTypeEnum == null)
                {
                    // Captions for the two ClerkType values. Like Halo and Lalo, this switch is
                    // not touched by EnableRightSwitches or the rights methods.
                    List<String> clerkTypeCaptions = new List<string> { "Normal", "Training" };
                    mClerkTypeEnum = new EnumVM<ECRConfigurationSwitches.ClerkType>("Bedienertyp", clerkTypeCaptions);
                    mClerkTypeEnum.SelectValue(Model.ClerkType);
                }
                return mClerkTypeEnum;
            }
            set
            {
                mClerkTypeEnum = value;
                ThrowPropertyChangedEvent("ClerkTypeEnum");
            }
        }

        /// <summary>
        /// Field initializers run before the constructor body, so this list exists before any lazy
        /// getter uses it, even though it is declared further down. It is passed to all twelve
        /// right switches.
        /// </summary>
        private List<string> allowedCaptions = new List<string>() { "Erlaubt", "Nicht erlaubt" };

        /// <summary>
        /// Convert ViewModel to DTO
        /// </summary>
        /// <returns>ClerkDTO</returns>
        public ClerkDTO ToDataTransferObject()
        {
            // SetValues sets Model during construction, so this branch matters only if Model was
            // set to null afterwards.
            if (Model == null)
            {
                Model = new ClerkDTO();
            }

            // Reading each property builds any switch not yet created from the current Model, so a
            // switch that was never opened writes back the value it started with. All writes go
            // into the same Model instance, which is then returned.
            Model.ClerkType = ClerkTypeEnum.GetEnum();


            Model.ClerkType2 = ClerkType2.GetEnum();
            Model.Halo = Halo.GetEnum();
            Model.Lalo = Lalo.GetEnum();
            Model.ConditionClear = ConditionClear.GetEnum();
            Model.PlusMinusOne = PlusMinusOne.GetEnum();
            Model.PlusMinusTwo = PlusMinusTwo.GetEnum();
            Model.PercentOne = PercentOne.GetEnum();
            Model.PercentTwo = PercentTwo.GetEnum();
            Model.Return = Return.GetEnum();
            Model.Void = Void.GetEnum();
            Model.AllVoid = AllVoid.GetEnum();
            Model.NegativeEntry = NegativeEntry.GetEnum();
            Model.NegativeTotal = NegativeTotal.GetEnum();
            Model.Po = Po.GetEnum();
            Model.ExtraInvoice = ExtraInvoice.GetEnum();
            if (ClerkPin != null)
            {
                // The PIN view model is built from Model.Pin here if it was never read before.
                Model.Pin = ClerkPin.Pin;
            }
            // Name goes through its getter, so an emptied name writes back the existing
            // Model.Name.
            Model.Name = Name;
            return Model;
        }

        /// <summary>
        /// DTO of type ClerkDTO
        /// </summary>
        public ClerkDTO Model
        {
            set;
            get;
        }

        public ClerkVM(ClerkDTO pClerk, ClerkListVM pOwner)
        {
            // Owner must be set first, because SetDecimalPlaces and the subscription below walk
            // Owner.Owner.Owner to the system configuration. That path runs through the list, its
            // configuration owner and that owner's owner.
            Owner = pOwner;
            SetDecimalPlaces();
            // The subscription keeps DecimalPlaces in step with later changes of the decimal point
            // position.
            Owner.Owner.Owner.SystemConfiguration.NumberHandlingSettings.DecimalPointPosition.SelectedValueChanged += DecimalPlacesChanged;
            SetValues(pClerk);
        }

        /// <summary>
        /// Set all Values
        /// </summary>
        /// <param name="pModel">ClerkDTO with the data</param>
        public void SetValues(ClerkDTO pModel)
        {
            // A null DTO is replaced by an empty ClerkDTO, so Model is never null after this call
            // and the lazy getters can read from it.
            if (pModel == null)
            {
                pModel = new ClerkDTO();
            }
            Model = pModel;
            // Every link up to the metadata is checked. If any link is missing, both widths keep
            // their previous values and only a warning is logged.
            if (Owner != null && Owner.Owner != null && Owner.Owner.Owner != null && Owner.Owner.Owner.Model != null && Owner.Owner.Owner.Model.Metadata != null)
            {
                MDMS_Common.DTO.Configuration.Metadata.CashregisterProgrammingMetadata metas = Owner.Owner.Owner.Model.Metadata;
                MaxNameWidth = metas.MaxClerkNameWidth;
                MaxPinWidth = metas.MaxPinWidth;
            }
            else
            {
                Log.Warn("ECR-Metadata not set!");
            }
        }

        /// <summary>
        /// Handler for decimal point position changes
        /// </summary>
        /// <param name="pSender"></param>
        /// <param name="pArgs"></param>
        private void DecimalPlacesChanged(Object pSender, EnumVM<ECRConfigurationSwitches.DecimalPointPosition>.SelectedValueChangedEventArgs pArgs)
        {
            // Ignores pArgs and recomputes the value from the switch itself.
            SetDecimalPlaces();
        }

        /// <summary>
        /// Sets the decimalplaces
        /// </summary>
        private void SetDecimalPlaces()
        {
            // The selected decimal point position is cast to its integer enum value, and that
            // number becomes DecimalPlaces.
            DecimalPlaces = (int)Owner.Owner.Owner.SystemConfiguration.NumberHandlingSettings.DecimalPointPosition.GetEnum();
        }

        /// <summary>
        /// The rights are editable only for clerk type CLERK. Halo, Lalo and ClerkTypeEnum
        /// are not affected.
        /// </summary>
        private void ClerkTypeChangedHandler(Object pSender, EnumVM<ECRConfigurationSwitches.ClerkType2>.SelectedValueChangedEventArgs pArgs)
        {
            // Reads the new value from the switch rather than from pArgs. Disabling keeps each
            // right's current selection, so ToDataTransferObject still writes it.
            EnableRightSwitches(ClerkType2.GetEnum() == ECRConfigurationSwitches.ClerkType2.CLERK);
        }

        private void EnableRightSwitches(bool pIsEnabled)
        {
            // Reading each property here builds, from Model, any right switch not yet created
            // before its enabled state is set.
            ConditionClear.SetIsEnabled(pIsEnabled);
            ExtraInvoice.SetIsEnabled(pIsEnabled);
            PlusMinusOne.SetIsEnabled(pIsEnabled);
            PlusMinusTwo.SetIsEnabled(pIsEnabled);
            PercentOne.SetIsEnabled(pIsEnabled);
            PercentTwo.SetIsEnabled(pIsEnabled);
            Po.SetIsEnabled(pIsEnabled);
            AllVoid.SetIsEnabled(pIsEnabled);
            Return.SetIsEnabled(pIsEnabled);
            Void.SetIsEnabled(pIsEnabled);
            NegativeEntry.SetIsEnabled(pIsEnabled);
            NegativeTotal.SetIsEnabled(pIsEnabled);
        }

        public void DenyAllRights()
        {
            // Sets all twelve right switches to NotOk, building any that are not yet created;
            // Halo, Lalo and both clerk types are not touched. The list's SetRightsCommand calls
            // this for AllDenied.
            ConditionClear.SelectValue(ECRConfigurationSwitches.OkNotOk.NotOk);
            ExtraInvoice.SelectValue(ECRConfigurationSwitches.OkNotOk.NotOk);
            PlusMinusOne.SelectValue(ECRConfigurationSwitches.OkNotOk.NotOk);
            PlusMinusTwo.SelectValue(ECRConfigurationSwitches.OkNotOk.NotOk);
            PercentOne.SelectValue(ECRConfigurationSwitches.OkNotOk.NotOk);
            PercentTwo.SelectValue(ECRConfigurationSwitches.OkNotOk.NotOk);
            Po.SelectValue(ECRConfigurationSwitches.OkNotOk.NotOk);
            AllVoid.SelectValue(ECRConfigurationSwitches.OkNotOk.NotOk);
            Return.SelectValue(ECRConfigurationSwitches.OkNotOk.NotOk);
            Void.SelectValue(ECRConfigurationSwitches.OkNotOk.NotOk);
            NegativeEntry.SelectValue(ECRConfigurationSwitches.OkNotOk.NotOk);
            NegativeTotal.SelectValue(ECRConfigurationSwitches.OkNotOk.NotOk);
        }

        public void AllowAllRights()
        {
            // The same twelve switches are set to Ok; the list's SetRightsCommand calls this for
            // AllAllowed.
            ConditionClear.SelectValue(ECRConfigurationSwitches.OkNotOk.Ok);
            ExtraInvoice.SelectValue(ECRConfigurationSwitches.OkNotOk.Ok);
            PlusMinusOne.SelectValue(ECRConfigurationSwitches.OkNotOk.Ok);
            PlusMinusTwo.SelectValue(ECRConfigurationSwitches.OkNotOk.Ok);
            PercentOne.SelectValue(ECRConfigurationSwitches.OkNotOk.Ok);
            PercentTwo.SelectValue(ECRConfigurationSwitches.OkNotOk.Ok);
            Po.SelectValue(ECRConfigurationSwitches.OkNotOk.Ok);
            AllVoid.SelectValue(ECRConfigurationSwitches.OkNotOk.Ok);
            Return.SelectValue(ECRConfigurationSwitches.OkNotOk.Ok);
            Void.SelectValue(ECRConfigurationSwitches.OkNotOk.Ok);
            NegativeEntry.SelectValue(ECRConfigurationSwitches.OkNotOk.Ok);
            NegativeTotal.SelectValue(ECRConfigurationSwitches.OkNotOk.Ok);
        }
    }
}
