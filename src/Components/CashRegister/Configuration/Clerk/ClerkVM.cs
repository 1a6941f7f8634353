/*
 * Edits one clerk record of a cash register configuration. SetValues loads a ClerkDTO into enum
 * selectors and pin text, the user changes them, and ToDataTransferObject writes the selections
 * back into that same DTO. The view model follows a chain of Owner links up from its ClerkListVM
 * to reach the register model, its metadata and the system number settings. Those links decide the
 * pin length, the name and pin width limits, and DecimalPlaces, which an event subscription keeps
 * in step with the decimal point setting. Without an owner, defaults stay in place and a warning
 * is logged.
 */
using System;
using System.ComponentModel;
using Common_Journal.General;
using log4net;
using MDMS_Common.DTO.Configuration;
using MDMS_Common.Enum.ECRConfigurationSwitches;
using MDMS_Common.Helper;
using MDMS_GUI.ViewModel.Common;
using MDMS_GUI.ViewModel.Components.EnumSelection;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Clerk
{
    public class ClerkVM : AGenericVM<ClerkDTO>
    {
        /// <summary>
        /// Each EnumVM property is created here before any value is loaded, so SetValues can call
        /// SelectValue on them without null checks when the other constructors reach it through
        /// this().
        /// </summary>
        public ClerkVM()
        {
            ClerkTypeEnum = new EnumVM<ClerkType>(true);
            ClerkType2 = new EnumVM<ClerkType2>(true);

            Halo = new EnumVM<Halo>(true);
            // Lalo is built on the same Halo enum type as Halo, so both offer the same choices.
            Lalo = new EnumVM<Halo>(true);

            ConditionClear = new EnumVM<OkNotOk>(true);
            PlusMinusOne = new EnumVM<OkNotOk>(true);
            PlusMinusTwo = new EnumVM<OkNotOk>(true);
            PercentOne = new EnumVM<OkNotOk>(true);
            PercentTwo = new EnumVM<OkNotOk>(true);
            Return = new EnumVM<OkNotOk>(true);
            Void = new EnumVM<OkNotOk>(true);
            NegativeEntry = new EnumVM<OkNotOk>(true);
            AllVoid = new EnumVM<OkNotOk>(true);
            NegativeTotal = new EnumVM<OkNotOk>(true);
            TaxExemption = new EnumVM<OkNotOk>(true);
            Po = new EnumVM<OkNotOk>(true);
            ExtraInvoice = new EnumVM<OkNotOk>(true);
        }

        /// <summary>
        /// With no owner, SetValues finds no metadata and logs a warning. MaxNameWidth, MaxPinWidth
        /// and DecimalPlaces stay 0, and the pin uses the default length of 4.
        /// </summary>
        public ClerkVM(ClerkDTO pClerk) : this()
        {
            SetValues(pClerk);
        }

        public ClerkVM(ClerkDTO pClerk, ClerkListVM pOwner) : this()
        {
            // Owner must be set before SetDecimalPlaces and SetValues, because both read through
            // it. The chain Owner.Owner.Owner down to SystemConfiguration is dereferenced without
            // checks, so a missing link throws here.
            Owner = pOwner;

            // Decimal places are read once now, and the subscription on the next line refreshes
            // them whenever the decimal point position selection changes.
            SetDecimalPlaces();
            Owner.Owner.Owner.SystemConfiguration.NumberHandlingSettings.DecimalPointPosition.SelectedValueChanged += DecimalPlacesChanged;

            SetValues(pClerk);
        }

        private void DecimalPlacesChanged(object pPsender, EnumVM<DecimalPointPosition>.SelectedValueChangedEventArgs pPargs)
        {
            SetDecimalPlaces();
        }

        private void SetDecimalPlaces()
        {
            // The selected DecimalPointPosition member is cast to int, so its underlying number
            // becomes the count of decimal places shown for this clerk.
            DecimalPlaces = (int)Owner.Owner.Owner.SystemConfiguration.NumberHandlingSettings.DecimalPointPosition.GetEnum();
        }

        public ClerkListVM Owner { get; set; }

        private Int32 mDecimalPlaces;

        public Int32 DecimalPlaces
        {
            get { return mDecimalPlaces; }    
            set { mDecimalPlaces = value;
                ThrowPropertyChangedEvent("DecimalPlaces");}
        }

        private String mClerkPin;

        public String ClerkPin
        {
            get { return mClerkPin; }
            set
            {
                // Pins are 4 characters unless the register model is Silver31, where they are 3.
                // Every owner link is null-checked first, so a clerk without an owner keeps 4.
                var size = 4;
                if (Owner != null && Owner.Owner != null && Owner.Owner.Owner != null && Owner.Owner.Owner.Owner != null &&
                    Owner.Owner.Owner.Owner.Model.Model.AsEnum == Common_Journal.General.Enumerals.ECRModel.Silver31)
                {
                    size = 3;
                }
                // What gets stored is the result of ConvertHelper.StringToSize for that size, not
                // the raw input, so a bound view sees the adjusted text after the change
                // notification.
                value = ConvertHelper.StringToSize(value, size, "0", true);
                mClerkPin = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ClerkPin"));
            }
        }

        /// <summary>
        /// Filled from the register metadata in SetValues, and left at 0 when no metadata can be
        /// reached.
        /// </summary>
        private Int32 mMaxPinWidth;

        public Int32 MaxPinWidth
        {
            get { return mMaxPinWidth; }
            set { mMaxPinWidth = value; OnPropertyChanged(new PropertyChangedEventArgs("MaxPinWidth")); }
        }


        /// <summary>
        /// Filled from the register metadata's clerk name width in SetValues, and left at 0 when no
        /// metadata can be reached.
        /// </summary>
        private Int32 mMaxNameWidth;

        public Int32 MaxNameWidth
        {
            get { return mMaxNameWidth; }
            set { mMaxNameWidth = value; OnPropertyChanged(new PropertyChangedEventArgs("MaxNameWidth")); }
        }



        private EnumVM<ClerkType2> mClerkType2;

        public EnumVM<ClerkType2> ClerkType2
        {
            get { return mClerkType2; }
            set { mClerkType2 = value; OnPropertyChanged(new PropertyChangedEventArgs("ClerkType2")); }
        }

        private EnumVM<Halo> mHalo;

        public EnumVM<Halo> Halo
        {
            get { return mHalo; }
            set { mHalo = value; OnPropertyChanged(new PropertyChangedEventArgs("Halo")); }
        }

        private EnumVM<Halo> mLalo;

        public EnumVM<Halo> Lalo
        {
            get { return mLalo; }
            set { mLalo = value; OnPropertyChanged(new PropertyChangedEventArgs("Lalo")); }
        }

        private EnumVM<OkNotOk> mConditionClear;

        public EnumVM<OkNotOk> ConditionClear
        {
            get { return mConditionClear; }
            set { mConditionClear = value; OnPropertyChanged(new PropertyChangedEventArgs("ConditionClear")); }
        }

        private EnumVM<OkNotOk> mPlusMinusOne;

        public EnumVM<OkNotOk> PlusMinusOne
        {
            get { return mPlusMinusOne; }
            set { mPlusMinusOne = value; OnPropertyChanged(new PropertyChangedEventArgs("PlusMinusOne")); }
        }

        private EnumVM<OkNotOk> mPlusMinusTwo;

        public EnumVM<OkNotOk> PlusMinusTwo
        {
            get { return mPlusMinusTwo; }
            set { mPlusMinusTwo = value; OnPropertyChanged(new PropertyChangedEventArgs("PlusMinusTwo")); }
        }

        private EnumVM<OkNotOk> mPercentOne;

        public EnumVM<OkNotOk> PercentOne
        {
            get { return mPercentOne; }
            set { mPercentOne = value; OnPropertyChanged(new PropertyChangedEventArgs("PercentOne")); }
        }


        private EnumVM<OkNotOk> mPercentTwo;

        public EnumVM<OkNotOk> PercentTwo
        {
            get { return mPercentTwo; }
            set { mPercentTwo = value; OnPropertyChanged(new PropertyChangedEventArgs("PercentTwo")); }
        }


        private EnumVM<OkNotOk> mReturn;

        public EnumVM<OkNotOk> Return
        {
            get { return mReturn; }
            set { mReturn = value; OnPropertyChanged(new PropertyChangedEventArgs("Return")); }
        }

        private EnumVM<OkNotOk> mVoid;

        public EnumVM<OkNotOk> Void
        {
            get { return mVoid; }
            set { mVoid = value; OnPropertyChanged(new PropertyChangedEventArgs("Void")); }
        }

        private EnumVM<OkNotOk> mNegativeEntry;

        public EnumVM<OkNotOk> NegativeEntry
        {
            get { return mNegativeEntry; }
            set { mNegativeEntry = value; OnPropertyChanged(new PropertyChangedEventArgs("NegativeEntry")); }
        }

        private EnumVM<OkNotOk> mAllVoid;

        public EnumVM<OkNotOk> AllVoid
        {
            get { return mAllVoid; }
            set { mAllVoid = value; OnPropertyChanged(new PropertyChangedEventArgs("AllVoid")); }
        }

        private EnumVM<OkNotOk> mNegativeTotal;

        public EnumVM<OkNotOk> NegativeTotal
        {
            get { return mNegativeTotal; }
            set { mNegativeTotal = value; OnPropertyChanged(new PropertyChangedEventArgs("NegativeTotal")); }
        }

        private EnumVM<OkNotOk> mTaxExemption;

        public EnumVM<OkNotOk> TaxExemption
        {
            get { return mTaxExemption; }
            set { mTaxExemption = value; OnPropertyChanged(new PropertyChangedEventArgs("TaxExemption")); }
        }

        private EnumVM<OkNotOk> mPo;

        public EnumVM<OkNotOk> Po
        {
            get { return mPo; }
            set { mPo = value; OnPropertyChanged(new PropertyChangedEventArgs("Po")); }
        }

        private EnumVM<OkNotOk> mExtraInvoice;

        public EnumVM<OkNotOk> ExtraInvoice
        {
            get { return mExtraInvoice; }
            set { mExtraInvoice = value; OnPropertyChanged(new PropertyChangedEventArgs("ExtraInvoice")); }
        }

        private EnumVM<ClerkType> mClerkTypeEnum;

        public EnumVM<ClerkType> ClerkTypeEnum
        {
            get { return mClerkTypeEnum; }
            set { mClerkTypeEnum = value; OnPropertyChanged(new PropertyChangedEventArgs("ClerkTypeEnum")); }
        }


        /// <summary>
        /// Writes the current selections into the same DTO instance that SetValues loaded, so the
        /// caller's object is changed in place and returned. A new ClerkDTO is created only when no
        /// model was ever loaded, as after the parameterless constructor.
        /// </summary>
        public override ClerkDTO ToDataTransferObject()
        {
            if (Model == null)
            {
                Model = new ClerkDTO();
            }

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
            // ClerkPin already holds the size-adjusted pin, so the DTO receives that form rather
            // than the text it was originally loaded with.
            Model.Pin = ClerkPin;

            return Model;
        }

        /// <summary>
        /// Being sealed, no subclass can override this method, which the constructors call during
        /// construction.
        /// </summary>
        protected sealed override void SetValues(ClerkDTO pClerk)
        {
            // Model keeps a reference to the passed DTO, and ToDataTransferObject later updates
            // that object.
            Model = pClerk;

            // The width limits come from the register metadata four owner levels up. Each link is
            // checked, and if any is missing the widths keep their previous values and only a
            // warning is logged.
            if (Owner != null && Owner.Owner != null && Owner.Owner.Owner != null && Owner.Owner.Owner.Owner != null && Owner.Owner.Owner.Owner.ECRMetaData != null)
            {
                MaxNameWidth = Owner.Owner.Owner.Owner.ECRMetaData.Model.MaxClerkNameWidth;
                MaxPinWidth = Owner.Owner.Owner.Owner.ECRMetaData.Model.MaxPinWidth;
            } else
            {
                Log.Warn("ECR-Metadata not set!");
            }

            ClerkTypeEnum.SelectValue(pClerk.ClerkType);
            ClerkType2.SelectValue(pClerk.ClerkType2);
            Halo.SelectValue(pClerk.Halo);
            Lalo.SelectValue(pClerk.Lalo);

            ConditionClear.SelectValue(pClerk.ConditionClear);
            PlusMinusOne.SelectValue(pClerk.PlusMinusOne);
            PlusMinusTwo.SelectValue(pClerk.PlusMinusTwo);
            PercentOne.SelectValue(pClerk.PercentOne);
            PercentTwo.SelectValue(pClerk.PercentTwo);
            Return.SelectValue(pClerk.Return);
            Void.SelectValue(pClerk.Void);
            NegativeEntry.SelectValue(pClerk.NegativeEntry);
            Po.SelectValue(pClerk.Po);
            NegativeTotal.SelectValue(pClerk.NegativeTotal);
            AllVoid.SelectValue(pClerk.AllVoid);

            // The pin is assigned through the property rather than the field, so it is resized for
            // the register model and a change notification is raised. For Silver31 this relies on
            // Owner already being set by the constructor; otherwise the length falls back to 4.
            ClerkPin = pClerk.Pin;
        }
    }
}
