/*
 * Presents general cash register system options as separate enum selection wrappers for a view,
 * and writes the chosen values back into a GeneralSystemOptionsDTO. The constructor only stores
 * the DTO through SetValues. Each property getter builds its EnumVM wrapper lazily on first read
 * and preselects the matching DTO field when a model is present. Most getters also supply a title,
 * a list of display texts and a help text. ToDataTransferObject reads every property, which
 * creates any wrapper not yet built, and copies each wrapper's GetEnum result into the same Model
 * instance, which it then returns. The Model reference is the only state that the getters,
 * SetValues and ToDataTransferObject share.
 */
using GUI_Common_Journal.Common;
using MDMS_Common.DTO.Configuration.System;
using MDMS_Common.Enum.ECRConfigurationSwitches;
using MDMS_GUI.ViewModel.Common;
using MDMS_GUI.ViewModel.Components.EnumSelection;
using System.Collections.Generic;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.General
{
    /// <summary>
    /// A ViewModelClass for the General ECR System Options
    /// </summary>
    public class GeneralSystemOptionsVM : ABaseVM, IConvertableViewModel<GeneralSystemOptionsDTO>
    {
        #region Member

        /// <summary>
        /// Each field caches the wrapper behind one property. It stays null until that property's
        /// getter first runs or its setter assigns a value. While it is null, the next read
        /// rebuilds the wrapper from whatever Model holds at that moment.
        /// </summary>
        private EnumVM<ActiveInactive> mReceiptCopyAllowed;
        private EnumVM<SalesOnlyAllTransaction> mEjStore;
        private EnumVM<YesNo> mEjStoreToSD;
        private EnumVM<TransactionTicket> mConsNumberUpdate;
        private EnumVM<YesNo> mConsNumberUpRegistrationOnly;
        private EnumVM<YesNo> mConsNumberUpOrderRec;
        private EnumVM<OkNo> mZeroPrice;
        private EnumVM<SquareMeterSplitPrice> mTwice;
        private EnumVM<NoLimitOnlyOnce> mStDeco;
        private EnumVM<NoLimitOnlyOnce> mNonAdressNumbwerLimit;
        private EnumVM<ActiveInactive> mPostTender;
        private EnumVM<EachMixed> mItmodrType;
        private EnumVM<RealTimeTransactionEnd> mOrderOut;
        private EnumVM<YesNo> mOrderRecWoTable;
        private EnumVM<UnitWeight> mScaleWeightType;
        private EnumVM<OkNo> mManualWeigth;
        private EnumVM<YesNo> mTaxSymbolDisplay;
        private EnumVM<ShiftType> mPageShift;
        private EnumVM<ShiftType> mPriceShift;
        private EnumVM<YesNo> mCheckDigit;
        private EnumVM<SoundNoSound> mKeyTone;
        private EnumVM<NormalReversed> mLcdDisplay;
        private EnumVM<YesNo> mBottleReturn;

        #endregion Member

        #region Constructor

        /// <summary>
        /// Constructor for the GeneralSystemOptionsVM
        /// </summary>
        /// <param name="pModel"></param>
        public GeneralSystemOptionsVM(GeneralSystemOptionsDTO pModel)
        {
            // Only the DTO reference is stored here and no wrapper is built yet, so each EnumVM is
            // created on demand by its getter. A null argument leaves Model null, and the getters
            // then produce wrappers without preselecting anything from a DTO.
            SetValues(pModel);
        }
        #endregion Constructor

        #region Properties

        /// <summary>
        /// Umfang des internen Journals
        /// </summary>
        public EnumVM<SalesOnlyAllTransaction> EjStore
        {
            // The wrapper is built once, on the first read, and the same instance is returned
            // afterwards. Preselection from Model therefore happens only at that first read, and
            // later changes to Model.EjStore do not reach an existing wrapper.
            get
            {
                if (mEjStore == null)
                {
                    // The display list passed here is empty. Most other options pass a filled
                    // list, and ConsNumberUpRegistrationOnly is the other exception.
                    List<string> list = new List<string>();
                    mEjStore = new EnumVM<SalesOnlyAllTransaction>("Umfang internes EJ", list, 
                            "Gibt an in welchem Umfang das interne Journal geführt werden soll. ");
                    // Without a Model the wrapper keeps whatever selection EnumVM starts with.
                    // With a Model, the stored EjStore value is selected.
                    if (Model != null)
                    {
                        mEjStore.SelectValue(Model.EjStore);
                    }
                }
                return mEjStore;
            }
            set
            {
                // Assigning replaces the cached wrapper, and assigning null makes the next read
                // build a fresh one from Model. The change notification follows, so bound views
                // pick up the new instance.
                mEjStore = value;
                ThrowPropertyChangedEvent(nameof(EjStore));
            }
        }

        /// <summary>
        /// EJ auf SD speichern
        /// </summary>
        public EnumVM<YesNo> EjStoreToSD
        {
            get
            {
                if (mEjStoreToSD == null)
                {
                    // This option and OrderRecWoTable both use YesNo with the same two display
                    // texts. Each still gets its own list and its own wrapper instance.
                    List<string> list = new List<string> { "Ja", "Nein" };
                    mEjStoreToSD = new EnumVM<YesNo>("EJ auf SD-Karte speichern", list,
                        "Gibt an, ob das interne Journal auf die SD-Karte geschrieben werden soll oder nicht. ACHTUNG: Dies hat keine Auswirkungen auf das EXRED-Journal, dieses wird immer auf die SD-Karte geschrieben und ist auch nicht deaktivierbar. ");
                    if (Model != null)
                    {
                        // Model.EjStoreToSD is read only at this point, on first access. A later
                        // change to that DTO field is not reflected in the wrapper that has
                        // already been built.
                        mEjStoreToSD.SelectValue(Model.EjStoreToSD);
                    }
                }
                return mEjStoreToSD;
            }
            set
            {
                mEjStoreToSD = value;
                ThrowPropertyChangedEvent(nameof(EjStoreToSD));
            }
        }

        /// <summary>
        /// Bonkopie erlaubt
        /// </summary>
        public EnumVM<ActiveInactive> ReceiptCopyAllowed
        {
            get
            {
                if (mReceiptCopyAllowed == null)
                {
                    // The same two display texts are also used by StDeco, which is bound to a
                    // different enum type, NoLimitOnlyOnce.
                    List<string> list = new List<string> { "Erlaubt", "Nicht erlaubt" };
                    mReceiptCopyAllowed = new EnumVM<ActiveInactive>("Bonkopie", list,
                        "Gibt an, ob mit der Bonkopie-Funktion eine Kopie des letzten Bons gemacht werden darf");
                    if (Model != null)
                    {
                        // This property is backed by the DTO field MultipleReceipt, not by a field
                        // of its own name. ToDataTransferObject writes it back to that same field.
                        mReceiptCopyAllowed.SelectValue(Model.MultipleReceipt);
                    }
                }
                return mReceiptCopyAllowed;
            }
            set
            {
                mReceiptCopyAllowed = value;
                ThrowPropertyChangedEvent(nameof(ReceiptCopyAllowed));
            }
        }

        /// <summary>
        /// Transaktion/Ticket
        /// </summary>
        public EnumVM<TransactionTicket> ConsNumberUpdate
        {
            get
            {
                if (mConsNumberUpdate == null)
                {
                    List<string> list = new List<string> { "Transaktion", "Ticket" };
                    // The title argument here is an identifier-style string rather than a readable
                    // caption like most others, and the help text is empty.
                    mConsNumberUpdate = new EnumVM<TransactionTicket>("Configuration_ConsNumberUpdate", list,
                     "");
                    if (Model != null)
                    {
                        // Preselection reads Model.ConsNumberUpdate. ToDataTransferObject later
                        // stores this wrapper's GetEnum result back into that field.
                        mConsNumberUpdate.SelectValue(Model.ConsNumberUpdate);
                    }
                }
                return mConsNumberUpdate;
            }
            set
            {
                mConsNumberUpdate = value;
                ThrowPropertyChangedEvent(nameof(ConsNumberUpdate));
            }
        }

        /// <summary>
        /// Erhöhung der Vorgangsnummer durch Registrierungsvorgänge
        /// </summary>
        public EnumVM<YesNo> ConsNumberUpRegistrationOnly
        {
            get
            {
                if (mConsNumberUpRegistrationOnly == null)
                {
                    List<string> list = new List<string>();
                    // Like EjStore, this wrapper gets an empty display list. Its title is
                    // identifier-style and its help text is empty, as with ConsNumberUpdate.
                    mConsNumberUpRegistrationOnly = new EnumVM<YesNo>("Configuration_ConsNumberUpRegistrationOnly", list,
                        "");
                    if (Model != null)
                    {
                        mConsNumberUpRegistrationOnly.SelectValue(Model.ConsNumberUpRegistrationOnly);
                    }
                }
                return mConsNumberUpRegistrationOnly;
            }
            set
            {
                mConsNumberUpRegistrationOnly = value;
                ThrowPropertyChangedEvent(nameof(ConsNumberUpRegistrationOnly));
            }
        }

        /// <summary>
        /// Erhöhung der Vorgangsnummer Abschlussvorgängen
        /// </summary>
        public EnumVM<YesNo> ConsNumberUpOrderRec
        {
            get
            {
                if (mConsNumberUpOrderRec == null)
                {
                    // This is the only option built with the parameterless EnumVM constructor, so
                    // it receives no title, display list or help text here. Only the preselection
                    // from Model follows.
                    mConsNumberUpOrderRec = new EnumVM<YesNo>();

                    if (Model != null)
                    {
                        // The value comes from Model.ConsNumberUpOrderRec and is written back to
                        // the same field by ToDataTransferObject.
                        mConsNumberUpOrderRec.SelectValue(Model.ConsNumberUpOrderRec);
                    }
                }
                return mConsNumberUpOrderRec;
            }
            set
            {
                mConsNumberUpOrderRec = value;
                ThrowPropertyChangedEvent(nameof(ConsNumberUpOrderRec));
            }
        }

        /// <summary>
        /// Nullpreiseingabe erlaubt
        /// </summary>
        public EnumVM<OkNo> ZeroPrice
        {
            get
            {
                if (mZeroPrice == null)
                {
                    // ZeroPrice and ManualWeigth both use OkNo, but they pass different display
                    // lists and hold separate wrapper instances.
                    List<string> list = new List<string> { "Erlaubt", "nicht erlaubt" };
                    mZeroPrice = new EnumVM<OkNo>("Nullpreiseingabe erlaubt", list,
                     "Gibt an, ob durch die freie Preiseingabe generell 0-Preise eingegeben werden können");
                    if (Model != null)
                    {
                        mZeroPrice.SelectValue(Model.ZeroPrice);
                    }
                }
                return mZeroPrice;
            }
            set
            {
                mZeroPrice = value;
                ThrowPropertyChangedEvent(nameof(ZeroPrice));
            }
        }

        /// <summary>
        /// Dreifachmultiplikations-Funktion nutzen als
        /// </summary>
        public EnumVM<SquareMeterSplitPrice> Twice
        {
            get
            {
                if (mTwice == null)
                {
                    List<string> list = new List<string> { "Quadratmeter", "Splitpreis" };
                    // The help text describes a triple multiplication function, while the property
                    // and DTO field are both named Twice. The mapping is direct: Model.Twice in,
                    // Model.Twice out.
                    mTwice = new EnumVM<SquareMeterSplitPrice>("Dreifachmultiplikations-Funktion nutzen als", list,
                        "Gibt an, wie die Dreifachmultiplikation genutzt werden soll");
                    if (Model != null)
                    {
                        mTwice.SelectValue(Model.Twice);
                    }
                }
                return mTwice;
            }
            set
            {
                mTwice = value;
                ThrowPropertyChangedEvent(nameof(Twice));
            }
        }

        /// <summary>
        /// Mehrere Zwischensummen auf einer Rechnung
        /// </summary>
        public EnumVM<NoLimitOnlyOnce> StDeco
        {
            get
            {
                if (mStDeco == null)
                {
                    // StDeco and NonAdressNumbwerLimit share the enum type NoLimitOnlyOnce, but
                    // they receive different display lists. This one uses the same texts as
                    // ReceiptCopyAllowed.
                    List<string> list = new List<string> { "Erlaubt", "Nicht erlaubt" };
                    mStDeco = new EnumVM<NoLimitOnlyOnce>("Mehrere Zwischensummen auf einer Rechnung", list, 
                       "");
                    if (Model != null)
                    {
                        mStDeco.SelectValue(Model.StDeco);
                    }
                }
                return mStDeco;
            }
            set
            {
                mStDeco = value;
                ThrowPropertyChangedEvent(nameof(StDeco));
            }
        }

        /// <summary>
        /// Limit für freie Nummerneingabe über KV-Funktion
        /// </summary>
        public EnumVM<NoLimitOnlyOnce> NonAdressNumbwerLimit
        {
            get
            {
                if (mNonAdressNumbwerLimit == null)
                {
                    // These texts differ from StDeco's, although both wrappers are
                    // EnumVM<NoLimitOnlyOnce>.
                    List<string> list = new List<string> { "Unendlich", "Nur einmal" };

                    mNonAdressNumbwerLimit = new EnumVM<NoLimitOnlyOnce>("Limit für freie Nummerneingabe über KV-Funktion", list,
                        "Gibt an, wie oft die freie Nummerneingabe auf einer Rechnung genutzt werden darf");
                    if (Model != null)
                    {
                        // The property name is spelled NonAdressNumbwerLimit, while the DTO field
                        // is NonAdressNumberLimit. Both the read here and the write in
                        // ToDataTransferObject use that DTO field.
                        mNonAdressNumbwerLimit.SelectValue(Model.NonAdressNumberLimit);
                    }
                }
                return mNonAdressNumbwerLimit;
            }
            set
            {
                mNonAdressNumbwerLimit = value;
                ThrowPropertyChangedEvent(nameof(NonAdressNumbwerLimit));
            }
        }

        /// <summary>
        /// Nachträgliche Rückgeldänderung
        /// </summary>
        public EnumVM<ActiveInactive> PostTender
        {
            get
            {
                if (mPostTender == null)
                {
                    // PostTender uses ActiveInactive, the same enum as ReceiptCopyAllowed, with
                    // its own display texts.
                    List<string> list = new List<string> { "Möglich", "Nicht möglich" };
                    mPostTender = new EnumVM<ActiveInactive>("Nachträgliche Rückgeldänderung", list,
                        "Gibt an, ob das Rückgeld einer Rechnung nachträglich verändert werden darf");
                    if (Model != null)
                    {
                        mPostTender.SelectValue(Model.PostTender);
                    }
                }
                return mPostTender;
            }
            set
            {
                mPostTender = value;
                ThrowPropertyChangedEvent(nameof(PostTender));
            }
        }

        /// <summary>
        /// Artikeldruck auf Orderbon
        /// </summary>
        public EnumVM<EachMixed> ItmodrType
        {
            get
            {
                if (mItmodrType == null)
                {
                    // The display texts and the help text for this option are placeholder strings.
                    List<string> list = new List<string> { "??", "??" };
                    mItmodrType = new EnumVM<EachMixed>("Artikeldruck auf Orderbon", list,
                        "??");
                    if (Model != null)
                    {
                        // This property maps to the DTO field PluPrintOnOrder rather than to a
                        // field of its own name. ToDataTransferObject writes it back there.
                        mItmodrType.SelectValue(Model.PluPrintOnOrder);
                    }
                }
                return mItmodrType;
            }
            set
            {
                mItmodrType = value;
                ThrowPropertyChangedEvent(nameof(ItmodrType));
            }
        }

        /// <summary>
        /// Rechnungsdruck-Timing
        /// </summary>
        public EnumVM<RealTimeTransactionEnd> OrderOut
        {
            get
            {
                if (mOrderOut == null)
                {
                    List<string> list = new List<string> { "Echtzeit", "Nach erster Zahlung" };
                    mOrderOut = new EnumVM<RealTimeTransactionEnd>("Rechnungsdruck-Timing", list,
                        "Gibt an, wann die Kasse den Druck der Rechnung beginnen soll");
                    if (Model != null)
                    {
                        // OrderOut is the only option bound to RealTimeTransactionEnd. Its value
                        // round-trips through Model.OrderOut.
                        mOrderOut.SelectValue(Model.OrderOut);
                    }
                }
                return mOrderOut;
            }
            set
            {
                mOrderOut = value;
                ThrowPropertyChangedEvent(nameof(OrderOut));
            }
        }

        /// <summary>
        /// Orderbon ohne Tisch drucken
        /// </summary>
        public EnumVM<YesNo> OrderRecWoTable
        {
            get
            {
                if (mOrderRecWoTable == null)
                {
                    List<string> list = new List<string> { "Ja", "Nein" };
                    mOrderRecWoTable = new EnumVM<YesNo>("Orderbon ohne Tisch drucken", list,
                        "Gibt an, ob ein Orderbon auch gedruckt werden soll, wenn auf keine Tische gebucht wird");
                    if (Model != null)
                    {
                        // Read from Model.OrderRecWoTable on first access only. A setter
                        // assignment is needed to make a rebuilt wrapper pick up a newer DTO
                        // value.
                        mOrderRecWoTable.SelectValue(Model.OrderRecWoTable);
                    }
                }
                return mOrderRecWoTable;
            }
            set
            {
                mOrderRecWoTable = value;
                ThrowPropertyChangedEvent(nameof(OrderRecWoTable));
            }
        }

        /// <summary>
        /// Einheit für die Waage
        /// </summary>
        public EnumVM<UnitWeight> ScaleWeightType
        {
            get
            {
                if (mScaleWeightType == null)
                {
                    // UnitWeight is offered with two display texts here, and the help text passed
                    // below is empty.
                    List<string> list = new List<string> { "Gramm", "Unzen" };

                    mScaleWeightType = new EnumVM<UnitWeight>("Einheit für die Waage", list,
                        "");
                    if (Model != null)
                    {
                        mScaleWeightType.SelectValue(Model.ScaleWeightType);
                    }
                }
                return mScaleWeightType;
            }
            set
            {
                mScaleWeightType = value;
                ThrowPropertyChangedEvent(nameof(ScaleWeightType));
            }
        }

        /// <summary>
        /// Manuelles Gewicht 
        /// </summary>
        public EnumVM<OkNo> ManualWeigth
        {
            get
            {
                if (mManualWeigth == null)
                {
                    List<string> list = new List<string> { "OK", "No" };
                    mManualWeigth = new EnumVM<OkNo>("Manuelles Gewicht", list,
                        "");
                    if (Model != null)
                    {
                        // The property is named ManualWeigth, while the DTO field it reads and
                        // writes is ManualWeight.
                        mManualWeigth.SelectValue(Model.ManualWeight);
                    }
                }
                return mManualWeigth;
            }
            set
            {
                mManualWeigth = value;
                ThrowPropertyChangedEvent(nameof(ManualWeigth));
            }
        }

        /// <summary>
        /// Steuersymbol im Display
        /// </summary>
        public EnumVM<YesNo> TaxSymbolDisplay
        {
            get
            {
                if (mTaxSymbolDisplay == null)
                {
                    // TaxSymbolDisplay is one of several YesNo options, and each passes its own
                    // wording for the same enum.
                    List<string> list = new List<string> { "Anzeigen", "Nicht anzeigen" };
                    mTaxSymbolDisplay = new EnumVM<YesNo>("Steuersymbol im Display", list,
                        "Gibt an, ob das Steuersymbol pro Position im Display angezeigt wird");
                    if (Model != null)
                    {
                        mTaxSymbolDisplay.SelectValue(Model.TaxSymbolDisplay);
                    }
                }
                return mTaxSymbolDisplay;
            }
            set
            {
                mTaxSymbolDisplay = value;
                ThrowPropertyChangedEvent(nameof(TaxSymbolDisplay));
            }
        }

        /// <summary>
        /// Gültigkeit des Ebenen-Wechsel
        /// </summary>
        public EnumVM<ShiftType> PageShift
        {
            get
            {
                if (mPageShift == null)
                {
                    // PageShift and PriceShift share ShiftType and the same three display texts.
                    // Each builds its own list and wrapper, so a selection in one does not affect
                    // the other.
                    List<string> list = new List<string> { 
                        "Bis manuell geändert", 
                        "Für eine Position", 
                        "Für eine Transaktion" };
                    mPageShift = new EnumVM<ShiftType>("Gültigkeit des Ebenen-Wechsel", list,
                        "");
                    if (Model != null)
                    {
                        // The preselected value comes from Model.PageShift. PriceShift reads its
                        // own separate field, Model.PriceShift.
                        mPageShift.SelectValue(Model.PageShift);
                    }
                }
                return mPageShift;
            }
            set
            {
                mPageShift = value;
                ThrowPropertyChangedEvent(nameof(PageShift));
            }
        }

        /// <summary>
        /// Gültigkeit für Preis-Ebene
        /// </summary>
        public EnumVM<ShiftType> PriceShift
        {
            get
            {
                if (mPriceShift == null)
                {
                    List<string> list = new List<string> {
                        "Bis manuell geändert",
                        "Für eine Position",
                        "Für eine Transaktion" };
                    mPriceShift = new EnumVM<ShiftType>("Gültigkeit für Preis-Ebene", list,
                        "");
                    if (Model != null)
                    {
                        // Read from Model.PriceShift on the first access and written back to the
                        // same field by ToDataTransferObject.
                        mPriceShift.SelectValue(Model.PriceShift);
                    }
                }
                return mPriceShift;
            }
            set
            {
                mPriceShift = value;
                ThrowPropertyChangedEvent(nameof(PriceShift));
            }
        }

        /// <summary>
        /// Prüfziffer in EAN-Codes
        /// </summary>
        public EnumVM<YesNo> CheckDigit
        {
            get
            {
                if (mCheckDigit == null)
                {
                    List<string> list = new List<string> { "Vorhanden", "Nicht vorhanden" };
                    // CheckDigit is another YesNo option. Its texts describe presence of a check
                    // digit rather than yes or no.
                    mCheckDigit = new EnumVM<YesNo>("Prüfziffer in EAN-Codes", list,
                        "Gibt an, ob in gescannten EAN-Codes eine Prüfziffer enthalten ist und ob diese geprüft werden soll");
                    if (Model != null)
                    {
                        mCheckDigit.SelectValue(Model.CheckDigit);
                    }
                }
                return mCheckDigit;
            }
            set
            {
                mCheckDigit = value;
                ThrowPropertyChangedEvent(nameof(CheckDigit));
            }
        }

        /// <summary>
        /// Tastentöne
        /// </summary>
        public EnumVM<SoundNoSound> KeyTone
        {
            get
            {
                if (mKeyTone == null)
                {
                    List<string> list = new List<string> { "An", "Aus" };
                    // KeyTone is the only option using SoundNoSound. It follows the same lazy
                    // build and single preselection as the others.
                    mKeyTone = new EnumVM<SoundNoSound>("Tastentöne", list,
                        "Gibt an, ob die Tastentöne der Kasse aktiv sind oder nicht");
                    if (Model != null)
                    {
                        mKeyTone.SelectValue(Model.KeyTone);
                    }
                }
                return mKeyTone;
            }
            set
            {
                mKeyTone = value;
                ThrowPropertyChangedEvent(nameof(KeyTone));
            }
        }

        /// <summary>
        /// Displayfarben
        /// </summary>
        public EnumVM<NormalReversed> LcdDisplay
        {
            get
            {
                if (mLcdDisplay == null)
                {
                    List<string> list = new List<string> { "Normal", "Invertiert" };
                    // LcdDisplay is the only option using NormalReversed. Its value round-trips
                    // through Model.LcdDisplay.
                    mLcdDisplay = new EnumVM<NormalReversed>("Displayfarben", list,
                        "Gibt an, ob das Display mit invertierten Farben anzeigt");
                    if (Model != null)
                    {
                        mLcdDisplay.SelectValue(Model.LcdDisplay);
                    }
                }
                return mLcdDisplay;
            }
            set
            {
                mLcdDisplay = value;
                ThrowPropertyChangedEvent(nameof(LcdDisplay));
            }
        }

        /// <summary>
        /// Kassenmodus
        /// </summary>
        public EnumVM<YesNo> BottleReturn
        {
            get
            {
                if (mBottleReturn == null)
                {
                    List<string> list = new List<string> { "Pfandkasse", "Normale" };
                    // BottleReturn is bound to YesNo, but its display texts name two register
                    // modes instead of yes and no.
                    mBottleReturn = new EnumVM<YesNo>("Kassenmodus", list,
                        "Gibt an, ob die Kasse als Pfandkasse genutzt werden soll");
                    if (Model != null)
                    {
                        mBottleReturn.SelectValue(Model.BottleReturn);
                    }
                }
                return mBottleReturn;
            }
            set
            {
                mBottleReturn = value;
                ThrowPropertyChangedEvent(nameof(BottleReturn));
            }
        }


        #endregion Properties

        #region Methods
        /// <summary>
        /// Converts the VM to the GeneralSystemOptionsDTO
        /// </summary>
        /// <returns></returns>
        public GeneralSystemOptionsDTO ToDataTransferObject()
        {
            // If no DTO was ever supplied, a fresh one is created before any getter runs. Because
            // Model is then non-null, wrappers first built by the reads below are preselected from
            // that new DTO's initial field values before GetEnum reads them back.
            if (Model == null)
            {
                Model = new GeneralSystemOptionsDTO();
            }

            // Each line reads the property, not the backing field. A wrapper never shown in the
            // view is therefore created here and preselected from Model before GetEnum is called
            // on it.
            Model.EjStore = EjStore.GetEnum();
            // ReceiptCopyAllowed is stored into MultipleReceipt, matching the field its getter
            // preselects from.
            Model.MultipleReceipt = ReceiptCopyAllowed.GetEnum();
            Model.EjStoreToSD = EjStoreToSD.GetEnum();
            Model.ConsNumberUpdate = ConsNumberUpdate.GetEnum();
            Model.ConsNumberUpRegistrationOnly = ConsNumberUpRegistrationOnly.GetEnum();
            Model.ConsNumberUpOrderRec = ConsNumberUpOrderRec.GetEnum();
            Model.ZeroPrice = ZeroPrice.GetEnum();
            Model.Twice = Twice.GetEnum();
            Model.StDeco = StDeco.GetEnum();
            Model.NonAdressNumberLimit = NonAdressNumbwerLimit.GetEnum();
            Model.PostTender = PostTender.GetEnum();
            // ItmodrType is stored into PluPrintOnOrder, the field its getter reads.
            Model.PluPrintOnOrder = ItmodrType.GetEnum();
            Model.OrderOut = OrderOut.GetEnum();
            Model.OrderRecWoTable = OrderRecWoTable.GetEnum();

            // The order of these assignments does not matter, because each line reads a different
            // wrapper and writes a different DTO field.
            Model.ScaleWeightType = ScaleWeightType.GetEnum();
            Model.ManualWeight = ManualWeigth.GetEnum();
            Model.TaxSymbolDisplay = TaxSymbolDisplay.GetEnum();
            Model.PageShift = PageShift.GetEnum();
            Model.PriceShift = PriceShift.GetEnum();
            Model.CheckDigit = CheckDigit.GetEnum();
            Model.KeyTone = KeyTone.GetEnum();
            Model.LcdDisplay = LcdDisplay.GetEnum();
            Model.BottleReturn = BottleReturn.GetEnum();
            // The returned object is the same instance held in Model. When a DTO was passed to the
            // constructor or SetValues, that caller's object has been updated in place rather than
            // copied.
            return Model;
        }

        /// <summary>
        /// The getters use this reference for preselection, and ToDataTransferObject uses it as the
        /// write target. Assigning it directly does not rebuild wrappers that already exist.
        /// </summary>
        public GeneralSystemOptionsDTO Model { get; set; }


        /// <summary>
        /// Sets the Values from a GeneralSystemOptionsDTO into the VM
        /// </summary>
        /// <param name="pModel"></param>
        public void SetValues(GeneralSystemOptionsDTO pModel)
        {
            // A null argument is ignored and the previous Model is kept, so passing null never
            // clears the stored DTO.
            if (pModel == null) return;
            // Only the reference is replaced. Wrappers created by earlier reads keep their current
            // selection and are not refreshed from the new DTO. Only properties not yet read, or
            // reset to null through their setters, take their values from it.
            Model = pModel;
        }


        #endregion Methods
    }
}
