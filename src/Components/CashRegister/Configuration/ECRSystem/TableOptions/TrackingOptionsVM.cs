/*
 * Holds the table and invoice switches of a cash register configuration as eleven selectable enum
 * view models backed by one TrackingOptionsDTO. The constructor stores the DTO in Model. Each
 * switch property builds its EnumVM on first read, selects the DTO's current value and then keeps
 * that instance. ToDataTransferObject reads every switch back into the same Model object and
 * returns it, so edits made in the view reach the DTO only when that method runs. Model is the
 * only state that the switches and the conversion share.
 */
using System.Collections.Generic;
using GUI_Common_Journal.Common;
using MDMS_Common.DTO.Configuration.System;
using MDMS_GUI.ViewModel.Common;
using MDMS_GUI.ViewModel.Components.EnumSelection;
using Enum = MDMS_Common.Enum;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.TableOptions
{
    public class TrackingOptionsVM : ABaseVM, IConvertableViewModel<TrackingOptionsDTO>
    {
        /// <summary>
        /// Backing fields stay null until the matching property is first read; a null field is what
        /// makes the getter build a new EnumVM and seed it from Model.
        /// </summary>
        private EnumVM<Enum.ECRConfigurationSwitches.DetailTotal> mInvoiceFormat;
        private EnumVM<Enum.ECRConfigurationSwitches.ManualAuto> mInvoiceTiming;
        private EnumVM<Enum.ECRConfigurationSwitches.InternalExternal> mInvoicePrint;
        private EnumVM<Enum.ECRConfigurationSwitches.YesNo> mNbReceiptPrint;
        private EnumVM<Enum.ECRConfigurationSwitches.YesNo> mExclusive;
        private EnumVM<Enum.ECRConfigurationSwitches.YesNo> mTableNumberResetAfterZ;
        private EnumVM<Enum.ECRConfigurationSwitches.YesNo> mTableAutoInc;
        private EnumVM<Enum.ECRConfigurationSwitches.YesNo> mPayChange;
        private EnumVM<Enum.ECRConfigurationSwitches.YesNo> mSecondTableCompulsory;
        private EnumVM<Enum.ECRConfigurationSwitches.YesNo> mGuestNumberCompulsory;
        private EnumVM<Enum.ECRConfigurationSwitches.YesNo> mTableNumberCompulsory;

        /// <summary>
        /// One caption list is shared by every yes/no switch below. The invoice format, timing and
        /// print switches show their values' own captions.
        /// </summary>
        private readonly List<string> yesNoCaptions = new List<string> { "Ja", "Nein" };

        /// <summary>
        /// Passing null leaves Model unset, because SetValues returns early; Model must then be
        /// assigned before any switch property is read, since each getter reads from it.
        /// </summary>
        public TrackingOptionsVM(TrackingOptionsDTO pModel)
        {
            SetValues(pModel);
        }

        public EnumVM<Enum.ECRConfigurationSwitches.DetailTotal> InvoiceFormat
        {
            get
            {
                // The null check makes initialisation lazy: the first read creates the EnumVM and
                // every later read returns the same instance, so selections made in the view
                // survive repeated binding reads.
                if (mInvoiceFormat == null)
                {
                    mInvoiceFormat = new EnumVM<Enum.ECRConfigurationSwitches.DetailTotal>(
                        "Configuration_InvoiceFormat", null, "Legt fest, ob auf Tischrechnungen die einzelnen Positionen ausgeblendet, oder angezeigt werden sollen"
                        );
                    // Seeds the selection from the DTO only once; a later change to
                    // Model.InvoiceFormat is not picked up by an instance that is already built.
                    mInvoiceFormat.SelectValue(Model.InvoiceFormat);
                }

                return mInvoiceFormat;
            }
            set
            {
                // Stores the given EnumVM without calling SelectValue, so its current selection
                // replaces the one taken from Model, and ToDataTransferObject will write that
                // selection back.
                mInvoiceFormat = value;
                // The string must match the property name exactly, or bound views are not told
                // about the new instance.
                ThrowPropertyChangedEvent("InvoiceFormat");
            }
        }

        public EnumVM<Enum.ECRConfigurationSwitches.ManualAuto> InvoiceTiming
        {
            get
            {
                if (mInvoiceTiming == null)
                {
                    mInvoiceTiming = new EnumVM<Enum.ECRConfigurationSwitches.ManualAuto>(
                        "Configuration_InvoiceTiming", null, ""
                        );
                    mInvoiceTiming.SelectValue(Model.InvoiceTiming);
                }

                return mInvoiceTiming;
            }
            set
            {
                mInvoiceTiming = value;
                ThrowPropertyChangedEvent("InvoiceTiming");
            }
        }

        public EnumVM<Enum.ECRConfigurationSwitches.InternalExternal> InvoicePrint
        {
            get
            {
                if (mInvoicePrint == null)
                {
                    mInvoicePrint = new EnumVM<Enum.ECRConfigurationSwitches.InternalExternal>(
                        "Configuration_InvoicePrint", null, ""
                        );
                    mInvoicePrint.SelectValue(Model.InvoicePrint);
                }

                return mInvoicePrint;
            }
            set
            {
                mInvoicePrint = value;
                ThrowPropertyChangedEvent("InvoicePrint");
            }
        }

        public EnumVM<Enum.ECRConfigurationSwitches.YesNo> NbReceiptPrint
        {
            get
            {
                if (mNbReceiptPrint == null)
                {
                    // The yes/no switches differ from the invoice ones only in passing the caption
                    // list; the same build-once-then-seed pattern applies to each of them.
                    mNbReceiptPrint = new EnumVM<Enum.ECRConfigurationSwitches.YesNo>(
                        "Configuration_NbReceiptPrint", yesNoCaptions, "Druckt einen Bon, wenn der Saldo eines Tisches sich geändert hat."
                        );
                    mNbReceiptPrint.SelectValue(Model.NbReceiptPrint);
                }

                return mNbReceiptPrint;
            }
            set
            {
                mNbReceiptPrint = value;
                ThrowPropertyChangedEvent("NbReceiptPrint");
            }
        }

        public EnumVM<Enum.ECRConfigurationSwitches.YesNo> Exclusive
        {
            get
            {
                if (mExclusive == null)
                {
                    mExclusive = new EnumVM<Enum.ECRConfigurationSwitches.YesNo>(
                        "Configuration_Exclusive", yesNoCaptions, ""
                        );
                    mExclusive.SelectValue(Model.Exclusive);
                }

                return mExclusive;
            }
            set
            {
                mExclusive = value;
                ThrowPropertyChangedEvent("Exclusive");
            }
        }

        public EnumVM<Enum.ECRConfigurationSwitches.YesNo> TableNumberResetAfterZ
        {
            get
            {
                if (mTableNumberResetAfterZ == null)
                {
                    mTableNumberResetAfterZ = new EnumVM<Enum.ECRConfigurationSwitches.YesNo>(
                        "Configuration_TableNumberResetAfterZ", yesNoCaptions, "Legt fest, ob die Tische nach einem Z-Bericht zurückgesetzt werden."
                        );
                    mTableNumberResetAfterZ.SelectValue(Model.TableNumberResetAfterZ);
                }

                return mTableNumberResetAfterZ;
            }
            set
            {
                mTableNumberResetAfterZ = value;
                ThrowPropertyChangedEvent("TableNumberResetAfterZ");
            }
        }

        public EnumVM<Enum.ECRConfigurationSwitches.YesNo> TableAutoInc
        {
            get
            {
                if (mTableAutoInc == null)
                {
                    mTableAutoInc = new EnumVM<Enum.ECRConfigurationSwitches.YesNo>(
                        "Configuration_TableAutoInc", yesNoCaptions, "Ist dieser Punkt aktiv, wird automatisch bei betätigen der Tisch#-Funktion ein neuer Tisch eröffnet."
                        );
                    mTableAutoInc.SelectValue(Model.TableAutoInc);
                }

                return mTableAutoInc;
            }
            set
            {
                mTableAutoInc = value;
                ThrowPropertyChangedEvent("TableAutoInc");
            }
        }

        public EnumVM<Enum.ECRConfigurationSwitches.YesNo> PayChange
        {
            get
            {
                if (mPayChange == null)
                {
                    mPayChange = new EnumVM<Enum.ECRConfigurationSwitches.YesNo>(
                        "Configuration_PayChange", yesNoCaptions, "Legt fest, ob das Zahlungsmedium nachträglich geändert werden kann (z.B. von Bar auf EC-Karte)"
                        );
                    mPayChange.SelectValue(Model.PayChange);
                }

                return mPayChange;
            }
            set
            {
                mPayChange = value;
                ThrowPropertyChangedEvent("PayChange");
            }
        }

        public EnumVM<Enum.ECRConfigurationSwitches.YesNo> SecondTableCompulsory
        {
            get
            {
                if (mSecondTableCompulsory == null)
                {
                    mSecondTableCompulsory = new EnumVM<Enum.ECRConfigurationSwitches.YesNo>(
                        "Configuration_SecondTableCompulsory", yesNoCaptions, ""
                        );
                    mSecondTableCompulsory.SelectValue(Model.SecondTableCompulsory);
                }

                return mSecondTableCompulsory;
            }
            set
            {
                mSecondTableCompulsory = value;
                ThrowPropertyChangedEvent("SecondTableCompulsory");
            }
        }

        public EnumVM<Enum.ECRConfigurationSwitches.YesNo> GuestNumberCompulsory
        {
            get
            {
                if (mGuestNumberCompulsory == null)
                {
                    mGuestNumberCompulsory = new EnumVM<Enum.ECRConfigurationSwitches.YesNo>(
                        "Configuration_GuestNumberCompulsory", yesNoCaptions, ""
                        );
                    mGuestNumberCompulsory.SelectValue(Model.GuestNumberCompulsory);
                }

                return mGuestNumberCompulsory;
            }
            set
            {
                mGuestNumberCompulsory = value;
                ThrowPropertyChangedEvent("GuestNumberCompulsory");
            }
        }

        public EnumVM<Enum.ECRConfigurationSwitches.YesNo> TableNumberCompulsory
        {
            get
            {
                if (mTableNumberCompulsory == null)
                {
                    mTableNumberCompulsory = new EnumVM<Enum.ECRConfigurationSwitches.YesNo>(
                        "Configuration_TableNumberCompulsory", yesNoCaptions, ""
                        );
                    mTableNumberCompulsory.SelectValue(Model.TableNumberCompulsory);
                }

                return mTableNumberCompulsory;
            }
            set
            {
                mTableNumberCompulsory = value;
                ThrowPropertyChangedEvent("TableNumberCompulsory");
            }
        }

        /// <summary>
        /// Writes each switch's current selection into Model and returns that same object, so the
        /// caller and this view model share one DTO instance; calling it twice returns the same
        /// reference with its fields refreshed from the switches.
        /// </summary>
        public TrackingOptionsDTO ToDataTransferObject()
        {
            // With no DTO, an empty one is created first; this also lets the getters below, which
            // seed from Model on first read, run without a null Model and take their initial
            // selection from the new DTO.
            if (Model == null)
            {
                Model = new TrackingOptionsDTO();
            }

            // Reading each property here builds any switch the view never touched, seeded from
            // Model, so an untouched switch writes its own value back unchanged. The order of the
            // assignments does not matter, because each switch reads only its own Model field when
            // first built and that field is written only from that switch.
            Model.TableAutoInc= TableAutoInc.GetEnum();
            Model.TableNumberCompulsory = TableNumberCompulsory.GetEnum();
            Model.SecondTableCompulsory = SecondTableCompulsory.GetEnum();
            Model.PayChange = PayChange.GetEnum();
            Model.TableNumberResetAfterZ = TableNumberResetAfterZ.GetEnum();
            Model.Exclusive = Exclusive.GetEnum();
            Model.NbReceiptPrint = NbReceiptPrint.GetEnum();
            Model.InvoicePrint = InvoicePrint.GetEnum();
            Model.InvoiceTiming = InvoiceTiming.GetEnum();
            Model.InvoiceFormat = InvoiceFormat.GetEnum();
            Model.GuestNumberCompulsory = GuestNumberCompulsory.GetEnum();

            // Returns the live Model, not a copy, so later calls to this method modify the object
            // the caller already holds.
            return Model;
        }

        /// <summary>
        /// Assigning a new DTO here does not reseed switches that are already built; their
        /// selections are written into the new DTO on the next ToDataTransferObject call.
        /// </summary>
        public TrackingOptionsDTO Model { get; set; }

        /// <summary>
        /// Replaces Model only for a non-null DTO, and a null argument keeps the current Model.
        /// Like the Model setter, it leaves already built switches with their old selections and
        /// raises no property change notification.
        /// </summary>
        public void SetValues(TrackingOptionsDTO pModel)
        {
            if (pModel == null)
            { return; }

            Model = pModel;
        }
    }
}
