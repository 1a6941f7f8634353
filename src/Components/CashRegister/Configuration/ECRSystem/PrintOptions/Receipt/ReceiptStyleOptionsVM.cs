/*
 * Holds the font-size choices for the parts of a printed receipt and converts them to and from a
 * ReceiptStyleOptionsDTO. The constructor stores the DTO as Model through SetValues. Each selector
 * property builds its EnumVM on first read, gives it a German caption and one of two shared
 * caption lists, and preselects the matching value from Model when Model is set. Setters replace
 * the cached selector and raise a property-changed notification but leave Model untouched.
 * ToDataTransferObject is the only path back: it reads every selector through its getter and
 * copies each chosen enum value into Model, which it then returns.
 */
using System.Collections.Generic;
using MDMS_Common.DTO.Configuration.System;
using MDMS_Common.Enum.ECRConfigurationSwitches;
using MDMS_GUI.ViewModel.Common;
using MDMS_GUI.ViewModel.Components.EnumSelection;
using GUI_Common_Journal.Common;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.PrintOptions.Receipt
{
    public class ReceiptStyleOptionsVM : ABaseVM, IConvertableViewModel<ReceiptStyleOptionsDTO>
    {
        /// <summary>
        /// Backing fields for the lazily built selectors. A null field means the getter has not run
        /// yet or a setter assigned null, and the next read rebuilds the selector from Model.
        /// </summary>
        private EnumVM<NormalDoubleHeightCompressed> mReceipt;
        private EnumVM<NormalCompressed> mOrderReceipt;
        private EnumVM<NormalCompressed> mTicket;
        private EnumVM<NormalCompressed> mSalesTotal;
        private EnumVM<NormalCompressed> mPayMedia;
        private EnumVM<NormalCompressed> mChangeAmt;
        private EnumVM<NormalCompressed> mAllVoid;
        private EnumVM<NormalCompressed> mTableNumber;
        private EnumVM<NormalCompressed> mGuestNumber;
        /// <summary>
        /// Captions for the two-value NormalCompressed selectors. Every property except Receipt
        /// uses this list, and the same list object is handed to each EnumVM.
        /// </summary>
        private readonly List<string> normalCompressedCaptions = new List<string> { "Normal", "Klein" };
        /// <summary>
        /// Three captions for the NormalDoubleHeightCompressed selector; only Receipt uses this
        /// list.
        /// </summary>
        private readonly List<string> normalDoubleHeightCompressedCaptions = new List<string> { "Groß", "Normal", "Klein" };
        /// <summary>
        /// These fields follow the same lazy pattern; mInvoice is declared further down, next to
        /// its property.
        /// </summary>
        private EnumVM<NormalCompressed> mOldBalance;
        private EnumVM<NormalCompressed> mNewBalance;
        private EnumVM<NormalCompressed> mProforma;
        private EnumVM<NormalCompressed> mInvoicePrint;
        private EnumVM<NormalCompressed> mTableSeperate;
        private EnumVM<NormalCompressed> mTableChange;
        private EnumVM<NormalCompressed> mTableGather;
        private EnumVM<NormalCompressed> mTableInvoice;

        /// <summary>
        /// Stores the DTO before any selector is read, so the first getter call can preselect from
        /// it. A null DTO leaves Model null, and selectors built in that state skip SelectValue.
        /// </summary>
        public ReceiptStyleOptionsVM(ReceiptStyleOptionsDTO pModel)
        {
            SetValues(pModel);
        }

        /// <summary>
        /// The only selector that uses the three-value enum and the three-caption list; every other
        /// selector is two-valued.
        /// </summary>
        public EnumVM<NormalDoubleHeightCompressed> Receipt
        {
            get
            {
                // The selector is built once, on first read. If Model is null at that moment,
                // SelectValue is skipped, and a later SetValues does not reach the already built
                // selector. Model must therefore be set before the view first reads this property.
                if (mReceipt == null)
                {
                    mReceipt =
                        new EnumVM<NormalDoubleHeightCompressed>("Allgemeine Schriftgröße", normalDoubleHeightCompressedCaptions,
                            "Schriftgröße für alle Bons");
                    if (Model != null)
                        mReceipt.SelectValue(Model.Receipt);
                }
                return mReceipt;
            }
            set
            {
                // Replaces the cached selector without writing to Model; the new selection reaches
                // the DTO only when ToDataTransferObject runs.
                mReceipt = value;
                ThrowPropertyChangedEvent(nameof(Receipt));
            }
        }

        public EnumVM<NormalCompressed> OrderReceipt
        {
            get
            {
                if (mOrderReceipt == null)
                {
                    // Passes an empty description, as several selectors below do; only the caption
                    // and the shared caption list identify it.
                    mOrderReceipt =
                        new EnumVM<NormalCompressed>("Bestellbon", normalCompressedCaptions,
                            "");
                    if (Model != null)
                        mOrderReceipt.SelectValue(Model.OrderReceipt);
                }
                return mOrderReceipt;
            }
            set
            {
                mOrderReceipt = value;
                // Raised with a string literal instead of nameof, so renaming the property means
                // updating this string too, or change notifications will name a property that no
                // longer exists.
                ThrowPropertyChangedEvent("OrderReceipt");
            }
        }

        public EnumVM<NormalCompressed> Ticket
        {
            get
            {
                if (mTicket == null)
                {
                    mTicket =
                        new EnumVM<NormalCompressed>("Ticket", normalCompressedCaptions,
                            "");
                    if (Model != null)
                        mTicket.SelectValue(Model.Ticket);
                }
                return mTicket;
            }
            set
            {
                mTicket = value;
                // Same literal-name notification as OrderReceipt; keep the string in step with the
                // property name.
                ThrowPropertyChangedEvent("Ticket");
            }
        }

        public EnumVM<NormalCompressed> SalesTotal
        {
            get
            {
                if (mSalesTotal == null)
                {
                    mSalesTotal =
                        new EnumVM<NormalCompressed>("Rechnungssumme", normalCompressedCaptions,
                            "Schriftgröße für die Rechnungssumme");
                    if (Model != null)
                        mSalesTotal.SelectValue(Model.SalesTotal);
                }
                return mSalesTotal;
            }
            set
            {
                mSalesTotal = value;
                ThrowPropertyChangedEvent(nameof(SalesTotal));
            }
        }

        public EnumVM<NormalCompressed> PayMedia
        {
            get
            {
                if (mPayMedia == null)
                {
                    mPayMedia =
                        new EnumVM<NormalCompressed>("Zahlarten", normalCompressedCaptions,
                            "Schriftgröße für die Zahlungswege");
                    if (Model != null)
                        mPayMedia.SelectValue(Model.PayMedia);
                }
                return mPayMedia;
            }
            set
            {
                mPayMedia = value;
                ThrowPropertyChangedEvent(nameof(PayMedia));
            }
        }

        public EnumVM<NormalCompressed> ChangeAmt
        {
            get
            {
                if (mChangeAmt == null)
                {
                    mChangeAmt =
                        new EnumVM<NormalCompressed>("Rückgeld", normalCompressedCaptions,
                            "Schriftgröße für das Rückgeld");
                    // The selector is named ChangeAmt but reads and writes the DTO's ChangeAmount
                    // member, both here and in ToDataTransferObject.
                    if (Model != null)
                        mChangeAmt.SelectValue(Model.ChangeAmount);
                }
                return mChangeAmt;
            }
            set
            {
                mChangeAmt = value;
                ThrowPropertyChangedEvent(nameof(ChangeAmt));
            }
        }

        public EnumVM<NormalCompressed> AllVoid
        {
            get
            {
                if (mAllVoid == null)
                {
                    mAllVoid =
                        new EnumVM<NormalCompressed>("Bon-Storno", normalCompressedCaptions,
                            "Schriftgröße für den Bonstorno-Hinweis");
                    if (Model != null)
                        mAllVoid.SelectValue(Model.AllVoid);
                }
                return mAllVoid;
            }
            set
            {
                mAllVoid = value;
                ThrowPropertyChangedEvent(nameof(AllVoid));
            }
        }

        /// <summary>
        /// TableNumber and the table-related selectors further down each read and write the DTO
        /// member of the same name.
        /// </summary>
        public EnumVM<NormalCompressed> TableNumber
        {
            get
            {
                if (mTableNumber == null)
                {
                    mTableNumber =
                        new EnumVM<NormalCompressed>("Tischnummer", normalCompressedCaptions,
                            "Schriftgröße der Tischnummer");
                    if (Model != null)
                        mTableNumber.SelectValue(Model.TableNumber);
                }
                return mTableNumber;
            }
            set
            {
                mTableNumber = value;
                ThrowPropertyChangedEvent(nameof(TableNumber));
            }
        }

        public EnumVM<NormalCompressed> GuestNumber
        {
            get
            {
                if (mGuestNumber == null)
                {
                    mGuestNumber =
                        new EnumVM<NormalCompressed>("Gast-Nummer", normalCompressedCaptions,
                            "");
                    if (Model != null)
                        mGuestNumber.SelectValue(Model.GuestNumber);
                }
                return mGuestNumber;
            }
            set
            {
                mGuestNumber = value;
                ThrowPropertyChangedEvent(nameof(GuestNumber));
            }
        }

        /// <summary>
        /// OldBalance and NewBalance map to DTO members of the same name and carry empty
        /// descriptions.
        /// </summary>
        public EnumVM<NormalCompressed> OldBalance
        {
            get
            {
                if (mOldBalance == null)
                {
                    mOldBalance =
                        new EnumVM<NormalCompressed>("Alter-Saldo auf Saldo-Bon", normalCompressedCaptions,
                            "");
                    if (Model != null)
                        mOldBalance.SelectValue(Model.OldBalance);
                }
                return mOldBalance;
            }
            set
            {
                mOldBalance = value;
                ThrowPropertyChangedEvent(nameof(OldBalance));
            }
        }

        public EnumVM<NormalCompressed> NewBalance
        {
            get
            {
                if (mNewBalance == null)
                {
                    mNewBalance =
                        new EnumVM<NormalCompressed>("Saldo-Änderung", normalCompressedCaptions,
                            "");
                    if (Model != null)
                        mNewBalance.SelectValue(Model.NewBalance);
                }
                return mNewBalance;
            }
            set
            {
                mNewBalance = value;
                ThrowPropertyChangedEvent(nameof(NewBalance));
            }
        }

        public EnumVM<NormalCompressed> Proforma
        {
            get
            {
                if (mProforma == null)
                {
                    mProforma =
                        new EnumVM<NormalCompressed>("Proforma-Rechnung", normalCompressedCaptions,
                            "");
                    if (Model != null)
                        mProforma.SelectValue(Model.Proforma);
                }
                return mProforma;
            }
            set
            {
                mProforma = value;
                ThrowPropertyChangedEvent(nameof(Proforma));
            }
        }

        public EnumVM<NormalCompressed> InvoicePrint
        {
            get
            {
                if (mInvoicePrint == null)
                {
                    mInvoicePrint =
                        new EnumVM<NormalCompressed>("Rechnung", normalCompressedCaptions,
                            "");
                    if (Model != null)
                        mInvoicePrint.SelectValue(Model.InvoicePrint);
                }
                return mInvoicePrint;
            }
            set
            {
                mInvoicePrint = value;
                ThrowPropertyChangedEvent(nameof(InvoicePrint));
            }
        }

        /// <summary>
        /// The spelling TableSeperate is used for both the property and the DTO member, and both
        /// are referenced explicitly here and in ToDataTransferObject, so a rename must touch every
        /// place.
        /// </summary>
        public EnumVM<NormalCompressed> TableSeperate
        {
            get
            {
                if (mTableSeperate == null)
                {
                    mTableSeperate =
                        new EnumVM<NormalCompressed>("Tische splitten", normalCompressedCaptions,
                            "");
                    if (Model != null)
                        mTableSeperate.SelectValue(Model.TableSeperate);
                }
                return mTableSeperate;
            }
            set
            {
                mTableSeperate = value;
                ThrowPropertyChangedEvent(nameof(TableSeperate));
            }
        }

        public EnumVM<NormalCompressed> TableChange
        {
            get
            {
                if (mTableChange == null)
                {
                    mTableChange =
                        new EnumVM<NormalCompressed>("Tischwechsel", normalCompressedCaptions,
                            "");
                    if (Model != null)
                        mTableChange.SelectValue(Model.TableChange);
                }
                return mTableChange;
            }
            set
            {
                mTableChange = value;
                ThrowPropertyChangedEvent(nameof(TableChange));
            }
        }

        public EnumVM<NormalCompressed> TableGather
        {
            get
            {
                if (mTableGather == null)
                {
                    mTableGather =
                        new EnumVM<NormalCompressed>("Tische zusammenfassen", normalCompressedCaptions,
                            "");
                    if (Model != null)
                        mTableGather.SelectValue(Model.TableGather);
                }
                return mTableGather;
            }
            set
            {
                mTableGather = value;
                ThrowPropertyChangedEvent(nameof(TableGather));
            }
        }

        public EnumVM<NormalCompressed> TableInvoice
        {
            get
            {
                if (mTableInvoice == null)
                {
                    mTableInvoice =
                        new EnumVM<NormalCompressed>("Tischrechnung", normalCompressedCaptions,
                            "");
                    if (Model != null)
                        mTableInvoice.SelectValue(Model.TableInvoice);
                }
                return mTableInvoice;
            }
            set
            {
                mTableInvoice = value;
                ThrowPropertyChangedEvent(nameof(TableInvoice));
            }
        }

        /// <summary>
        /// Writes the current selections back into Model and returns that same instance, so a DTO
        /// passed to the constructor is changed in place rather than copied.
        /// </summary>
        public ReceiptStyleOptionsDTO ToDataTransferObject()
        {
            // With no DTO supplied, a new one is created first. Because Model is set before the
            // getters below run, any selector not yet built is created preselected from the new
            // DTO's values and copies them straight back.
            if (Model == null)
                Model = new ReceiptStyleOptionsDTO();

            // Each check reads the property, which builds the selector when its field is null.
            // Every selector is therefore evaluated here, even one the view never displayed, and
            // the getter hands back a built selector in that case.
            if (Receipt != null)
                Model.Receipt = Receipt.GetEnum();
            if (OrderReceipt != null)
                Model.OrderReceipt = OrderReceipt.GetEnum();
            if (Ticket != null)
                Model.Ticket = Ticket.GetEnum();
            if (SalesTotal != null)
                Model.SalesTotal = SalesTotal.GetEnum();
            if (PayMedia != null)
                Model.PayMedia = PayMedia.GetEnum();
            if (ChangeAmt != null)
                Model.ChangeAmount = ChangeAmt.GetEnum();
            if (AllVoid != null)
                Model.AllVoid = AllVoid.GetEnum();
            if (TableNumber != null)
                Model.TableNumber = TableNumber.GetEnum();
            if (GuestNumber != null)
                Model.GuestNumber = GuestNumber.GetEnum();
            if (OldBalance != null)
                Model.OldBalance = OldBalance.GetEnum();
            if (NewBalance != null)
                Model.NewBalance = NewBalance.GetEnum();
            // Invoice is copied between NewBalance and Proforma, even though its property is
            // declared further down, after Model.
            if (Invoice != null)
                Model.Invoice = Invoice.GetEnum();
            if (Proforma != null)
                Model.Proforma = Proforma.GetEnum();
            if (InvoicePrint != null)
                Model.InvoicePrint = InvoicePrint.GetEnum();
            if (TableSeperate != null)
                Model.TableSeperate = TableSeperate.GetEnum();
            if (TableChange != null)
                Model.TableChange = TableChange.GetEnum();
            if (TableGather != null)
                Model.TableGather = TableGather.GetEnum();
            if (TableInvoice != null)
                Model.TableInvoice = TableInvoice.GetEnum();

            // Returns the object held in Model, not a copy; later changes through either reference
            // are seen by both.
            return Model;
        }

        /// <summary>
        /// The DTO that selectors read their initial values from and that ToDataTransferObject
        /// writes into. Assigning it directly does not refresh selectors that are already built or
        /// raise a notification.
        /// </summary>
        public ReceiptStyleOptionsDTO Model { get; set; }
        /// <summary>
        /// Backing field for Invoice, using the same lazy pattern as the fields at the top of the
        /// class.
        /// </summary>
        private EnumVM<NormalCompressed> mInvoice;

        public EnumVM<NormalCompressed> Invoice
        {
            get
            {
                if (mInvoice == null)
                {
                    // Unlike the other selectors, its caption is the text
                    // Configuration_InvoiceStyle as it stands, not a German label.
                    mInvoice =
                        new EnumVM<NormalCompressed>("Configuration_InvoiceStyle", normalCompressedCaptions,
                            "");
                    if (Model != null)
                        mInvoice.SelectValue(Model.Invoice);
                }
                return mInvoice;
            }
            set
            {
                mInvoice = value;
                ThrowPropertyChangedEvent(nameof(Invoice));
            }
        }

        /// <summary>
        /// Replaces Model only when the argument is non-null; a null argument keeps the current
        /// DTO. Neither case raises a notification or updates selectors that are already built, so
        /// this must run before the first property read for the values to show.
        /// </summary>
        public void SetValues(ReceiptStyleOptionsDTO pModel)
        {
            if (pModel == null)
                return;
            Model = pModel;
        }
    }
}
