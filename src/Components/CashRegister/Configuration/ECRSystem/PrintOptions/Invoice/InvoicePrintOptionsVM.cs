/*
 * Presents the invoice print options of a cash register's configuration as selectable switches and
 * turns them back into an InvoicePrintOptionsDTO. The constructor stores the incoming DTO as
 * Model. Each property builds its selector on first read and preselects the matching Model value.
 * ToDataTransferObject copies every selector's current value back into Model and returns it.
 * Selectors are cached, so each switch reads Model once, and only ToDataTransferObject writes to
 * it. The tax switch controls the tax position selector, which stays enabled only while taxes are
 * printed.
 */
using GUI_Common_Journal.Common;
using MDMS_Common.DTO.Configuration.System;
using MDMS_Common.Enum.ECRConfigurationSwitches;
using MDMS_GUI.ViewModel.Common;
using System.Collections.Generic;
using MDMS_GUI.ViewModel.Components.EnumSelection;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.PrintOptions.Invoice
{
    /// <summary>
    /// Implements IConvertableViewModel so the owning configuration can pull the edited DTO out
    /// through ToDataTransferObject; change notifications come from ABaseVM via
    /// ThrowPropertyChangedEvent.
    /// </summary>
    public class InvoicePrintOptionsVM : ABaseVM, IConvertableViewModel<InvoicePrintOptionsDTO>
    {
        /// <summary>
        /// Backing fields for the lazily created selectors; null means the selector has not been
        /// read yet and will be built from Model on the next get.
        /// </summary>
        private EnumVM<YesNo> mHeader;
        private EnumVM<YesNo> mFooter;
        private EnumVM<YesNo> mGraphicalFooter;
        private EnumVM<YesNo> mGraphicalHeader;
        private EnumVM<YesNo> mTime;
        private EnumVM<YesNo> mDate;
        private EnumVM<YesNo> mClerkName;
        private EnumVM<YesNo> mRegisterNumber;
        private EnumVM<YesNo> mGuestNumber;
        private EnumVM<YesNo> mPluNumber;
        private EnumVM<YesNo> mUnitPrice;
        private EnumVM<YesNo> mDepartmentGroupName;
        private EnumVM<YesNo> mDepartmentGroupNameOnProforma;
        private EnumVM<YesNo> mOffert;
        private EnumVM<YesNo> mItemCount;
        private EnumVM<YesNo> mTakeOutMessage;
        private EnumVM<YesNo> mTaxPrint;
        /// <summary>
        /// The only selector over TaxPrintPosition instead of YesNo; its enabled state follows the
        /// value selected in mTaxPrint.
        /// </summary>
        private EnumVM<TaxPrintPosition> mTaxPrintPosition;
        private EnumVM<YesNo> mTaxSymbol;
        private EnumVM<YesNo> mReceiptNumber;

        /// <summary>
        /// Option labels in display order, shared by most YesNo selectors; GraphicalFooter,
        /// GraphicalHeader, Date and Time build their own lists with the same two labels.
        /// </summary>
        private readonly List<string> mPrintNotPrintCaption = new List<string>() { "Drucken", "Nicht drucken"};

        /// <summary>
        /// Selectors are not built here but on the first read of each property, and that read uses
        /// Model; ToDataTransferObject is the one path that supplies a Model when none was given.
        /// </summary>
        public InvoicePrintOptionsVM(InvoicePrintOptionsDTO pModel)
        {
            SetValues(pModel);
        }

        public EnumVM<YesNo> Header
        {
            get
            {
                // The selector is built and preselected from Model only on this first read, so a
                // later change to Model, or assigning a new Model, does not reach a selector that
                // already exists; every property below follows the same pattern.
                if (mHeader == null)
                {
                    mHeader = new EnumVM<YesNo>("Oberes Klischee", mPrintNotPrintCaption, "Oberes Klischee wird auf Bon gedruckt oder nicht.");
                    // Reads Model, so Model must already be set when the property is first read.
                    mHeader.SelectValue(Model.Header);
                }
                return mHeader;
            }
            // Replacing the selector discards the cached one and notifies bindings; the choice
            // reaches Model only when ToDataTransferObject runs.
            set
            {
                mHeader = value;
                ThrowPropertyChangedEvent(nameof(Header));
            }
        }

        public EnumVM<YesNo> Footer
        {
            get
            {
                if (mFooter == null)
                {
                    mFooter = new EnumVM<YesNo>( "Unteres Klischee", mPrintNotPrintCaption, "Druckt die unteren Klischee-Zeilen auf dem Bon. ");
                    mFooter.SelectValue(Model.Footer);
                }
                return mFooter;
            }
            set
            {
                mFooter = value;
                ThrowPropertyChangedEvent(nameof(Footer));
            }
        }

        public EnumVM<YesNo> GraphicalFooter
        {
            get
            {
                if (mGraphicalFooter == null)
                {
                    // Same two labels as mPrintNotPrintCaption, but a fresh list is built for this
                    // selector.
                    var list = new List<string>() { "Drucken", "Nicht drucken"};
                    mGraphicalFooter = new EnumVM<YesNo>("Grafisches Logo unten", list, "Druckt das obere grafische Logo auf dem Bon.");
                    mGraphicalFooter.SelectValue(Model.GraphicalFooter);
                }
                return mGraphicalFooter;
            }
            set
            {
                mGraphicalFooter = value;
                ThrowPropertyChangedEvent(nameof(GraphicalFooter));
            }
        }

        public EnumVM<YesNo> GraphicalHeader
        {
            get
            {
                if (mGraphicalHeader == null)
                {
                    var list = new List<string>() { "Drucken", "Nicht drucken"};
                    mGraphicalHeader = new EnumVM<YesNo>("Grafisches Logo oben", list, "Druckt das untere grafische Logo auf dem Bon.");
                    mGraphicalHeader.SelectValue(Model.GraphicalHeader);
                }
                return mGraphicalHeader;
            }
            set
            {
                mGraphicalHeader = value;
                ThrowPropertyChangedEvent(nameof(GraphicalHeader));
            }
        }

        public EnumVM<YesNo> Date
        {
            get
            {
                if (mDate == null)
                {
                    var list = new List<string> { "Drucken", "Nicht drucken"};
                    mDate = new EnumVM<YesNo>("Datum", list, "Druckt das Datum auf dem Bon. ");
                    mDate.SelectValue(Model.Date);
                }
                return mDate;
            }
            set
            {
                mDate = value;
                ThrowPropertyChangedEvent(nameof(Date));
            }
        }

        public EnumVM<YesNo> Time
        {
            get
            {
                if (mTime == null)
                {
                    var list = new List<string> { "Drucken", "Nicht drucken"};
                    mTime = new EnumVM<YesNo>("Zeit", list, "Druckt die Uhrzeit auf dem Bon. ");
                    mTime.SelectValue(Model.Time);
                }
                return mTime;
            }
            set
            {
                mTime = value;
                ThrowPropertyChangedEvent(nameof(Time));
            }
        }

        public EnumVM<YesNo> ClerkName
        {
            get
            {
                if (mClerkName == null)
                {
                    mClerkName = new EnumVM<YesNo>("Bediener-Name", mPrintNotPrintCaption, "Druckt den Bedienernamen auf dem Bon");
                    mClerkName.SelectValue(Model.ClerkName);
                }
                return mClerkName;
            }
            set
            {
                mClerkName = value;
                ThrowPropertyChangedEvent(nameof(ClerkName));
            }
        }

        public EnumVM<YesNo> RegisterNumber
        {
            get
            {
                if (mRegisterNumber == null)
                {
                    mRegisterNumber = new EnumVM<YesNo>("Kassennummer", mPrintNotPrintCaption, "Druckt die Kassennummer auf dem Bon");
                    mRegisterNumber.SelectValue(Model.RegisterNumber);
                }
                return mRegisterNumber;
            }
            set
            {
                mRegisterNumber = value;
                ThrowPropertyChangedEvent(nameof(RegisterNumber));
            }
        }

        public EnumVM<YesNo> GuestNumber
        {
            get
            {
                if (mGuestNumber == null)
                {
                    mGuestNumber = new EnumVM<YesNo>("Gast-Nummer", mPrintNotPrintCaption, "Druckt die Gastnummer mit auf den Bon");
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

        public EnumVM<YesNo> PluNumber
        {
            get
            {
                if (mPluNumber == null)
                {
                    mPluNumber = new EnumVM<YesNo>("Artikel-Nummer", mPrintNotPrintCaption, "Die Artikelnummer wird auf dem Bon gedruckt oder nicht");
                    mPluNumber.SelectValue(Model.PluNumber);
                }
                return mPluNumber;
            }
            set
            {
                mPluNumber = value;
                ThrowPropertyChangedEvent(nameof(PluNumber));
            }
        }

        public EnumVM<YesNo> UnitPrice
        {
            get
            {
                if (mUnitPrice == null)
                {
                    mUnitPrice = new EnumVM<YesNo>("Einzelpreis", mPrintNotPrintCaption, "Druckt den Einzelpreis mit auf den Bon");
                    mUnitPrice.SelectValue(Model.UnitPrice);
                }
                return mUnitPrice;
            }
            set
            {
                mUnitPrice = value;
                ThrowPropertyChangedEvent(nameof(UnitPrice));
            }
        }

        public EnumVM<YesNo> DepartmentGroupname
        {
            get
            {
                if (mDepartmentGroupName == null)
                {
                    mDepartmentGroupName = new EnumVM<YesNo>("Warenhauptgruppe", mPrintNotPrintCaption, "Druckt den Warenhauptgruppen-Namen, sowohl bei Artikeln, als auch von Warengruppen auf dem Bon");
                    mDepartmentGroupName.SelectValue(Model.DepartmentGroupName);
                }
                return mDepartmentGroupName;
            }
            set
            {
                mDepartmentGroupName = value;
                ThrowPropertyChangedEvent(nameof(DepartmentGroupname));
            }
        }

        public EnumVM<YesNo> DepartmentGroupnameOnProforma
        {
            get
            {
                if (mDepartmentGroupNameOnProforma == null)
                {
                    // A separate switch for the proforma invoice, stored in its own DTO field and
                    // independent of DepartmentGroupname.
                    mDepartmentGroupNameOnProforma = new EnumVM<YesNo>("Warenhauptgruppe auf Proforma-Rechnung", mPrintNotPrintCaption, "Druckt den Warenhauptgruppen-Namen, sowohl bei Artikeln, als auch von Warengruppen die Proforma-Rechnung");
                    mDepartmentGroupNameOnProforma.SelectValue(Model.DepartmentGroupNameOnProforma);
                }
                return mDepartmentGroupNameOnProforma;
            }
            set
            {
                mDepartmentGroupNameOnProforma = value;
                ThrowPropertyChangedEvent(nameof(DepartmentGroupnameOnProforma));
            }
        }

        public EnumVM<YesNo> Offert
        {
            get
            {
                if (mOffert == null)
                {
                    mOffert = new EnumVM<YesNo>("Hinweis bei Gratis-Artikeln", mPrintNotPrintCaption, "Weist aus, wenn eine Position mit der Gratisfunktion gebucht wurde.");
                    mOffert.SelectValue(Model.Offert);
                }
                return mOffert;
            }
            set
            {
                mOffert = value;
                ThrowPropertyChangedEvent(nameof(Offert));
            }
        }

        public EnumVM<YesNo> ItemCount
        {
            get
            {
                if (mItemCount == null)
                {
                    mItemCount = new EnumVM<YesNo>("Positionsanzahl", mPrintNotPrintCaption, "Druckt den Postenzähler pro Bon");
                    mItemCount.SelectValue(Model.ItemCount);
                }
                return mItemCount;
            }
            set
            {
                mItemCount = value;
                ThrowPropertyChangedEvent(nameof(ItemCount));
            }
        }

        public EnumVM<YesNo> TakeOutMessage
        {
            get
            {
                if (mTakeOutMessage == null)
                {
                    mTakeOutMessage = new EnumVM<YesNo>("Hinweis, wenn Außer-Haus", mPrintNotPrintCaption, "Handelt es sich um einen Außer-Haus bon, wird ein vermerk auf dem Bon gedruckt. ");
                    mTakeOutMessage.SelectValue(Model.TakeOutMessage);
                }
                return mTakeOutMessage;
            }
            set
            {
                mTakeOutMessage = value;
                ThrowPropertyChangedEvent(nameof(TakeOutMessage));
            }
        }

        public EnumVM<YesNo> TaxPrint
        {
            get
            {
                if (mTaxPrint == null)
                {
                    mTaxPrint = new EnumVM<YesNo>("Steuer", mPrintNotPrintCaption, "Druckt die Berechnung der Steuern auf dem Bon");
                    // The handler is attached before the Model value is selected, so if
                    // SelectValue raises SelectedValueChanged, the initial value already sets the
                    // enabled state of TaxPrintPosition.
                    mTaxPrint.SelectedValueChanged += TaxPrintSelectedValueChanged;
                    mTaxPrint.SelectValue(Model.TaxPrint);
                }
                return mTaxPrint;
            }
            set
            {
                mTaxPrint = value;
                ThrowPropertyChangedEvent(nameof(TaxPrint));
            }
        }

        public EnumVM<TaxPrintPosition> TaxPrintPosition
        {
            get
            {
                if (mTaxPrintPosition == null)
                {
                    // Labels for the two positions, before the invoice total or after the payment
                    // type, given in display order.
                    var list = new List<string>() { "Vor Rechnungssumme", "Nach Zahlart" };
                    mTaxPrintPosition = new EnumVM<TaxPrintPosition>("Steuerdruck-Position", list, "Die Position, an der die Berechnung der Mehrwertsteuer auf dem Bon gedruckt wird.");
                    mTaxPrintPosition.SelectValue(Model.TaxPrintPosition);
                }
                return mTaxPrintPosition;
            }
            set
            {
                mTaxPrintPosition = value;
                ThrowPropertyChangedEvent(nameof(TaxPrintPosition));
            }
        }

        public EnumVM<YesNo> TaxSymbol
        {
            get
            {
                if (mTaxSymbol == null)
                {
                    mTaxSymbol = new EnumVM<YesNo>("Steuersymbol", mPrintNotPrintCaption, "Stellt die Ausweisung der Steuer hinter jeder Bonposition an oder aus");
                    mTaxSymbol.SelectValue(Model.TaxSymbol);
                }
                return mTaxSymbol;
            }
            set
            {
                mTaxSymbol = value;
                ThrowPropertyChangedEvent(nameof(TaxSymbol));
            }
        }

        public EnumVM<YesNo> ReceiptNumber
        {
            get
            {
                if (mReceiptNumber == null)
                {
                    // As with the other switches, the value chosen here stays in the selector
                    // until ToDataTransferObject copies it to Model.ReceiptNumber.
                    mReceiptNumber = new EnumVM<YesNo>("Bonnummer", mPrintNotPrintCaption, "Druckt die Bonnummer auf dem Bon. ");
                    mReceiptNumber.SelectValue(Model.ReceiptNumber);
                }
                return mReceiptNumber;
            }
            set
            {
                mReceiptNumber = value;
                ThrowPropertyChangedEvent(nameof(ReceiptNumber));
            }
        }

        public InvoicePrintOptionsDTO ToDataTransferObject()
        {
            // With no model, a fresh DTO is created first, so the selectors built by the reads
            // below start from its default values rather than reading a null Model.
            if (Model == null) { Model = new InvoicePrintOptionsDTO(); }
            // Each read goes through the property getter, so a selector never shown in the UI is
            // created here and writes back the value it was preselected with; the first call
            // therefore creates all 20 selectors.
            Model.TaxPrintPosition = TaxPrintPosition.GetEnum();
            Model.TaxPrint = TaxPrint.GetEnum();
            Model.TaxSymbol = TaxSymbol.GetEnum();
            Model.TakeOutMessage = TakeOutMessage.GetEnum();
            Model.ItemCount = ItemCount.GetEnum();
            Model.Offert = Offert.GetEnum();
            Model.DepartmentGroupName = DepartmentGroupname.GetEnum();
            Model.DepartmentGroupNameOnProforma = DepartmentGroupnameOnProforma.GetEnum();
            Model.UnitPrice = UnitPrice.GetEnum();
            Model.PluNumber = PluNumber.GetEnum();
            Model.GuestNumber = GuestNumber.GetEnum();
            Model.ReceiptNumber = ReceiptNumber.GetEnum();
            Model.RegisterNumber = RegisterNumber.GetEnum();
            Model.ClerkName = ClerkName.GetEnum();
            Model.Time = Time.GetEnum();
            Model.Date = Date.GetEnum();
            Model.GraphicalFooter = GraphicalFooter.GetEnum();
            Model.GraphicalHeader = GraphicalHeader.GetEnum();
            Model.Footer = Footer.GetEnum();
            Model.Header = Header.GetEnum();
            // Returns the same Model instance that was passed in or created above, updated in
            // place, so the caller's DTO already carries the new values.
            return Model;
        }

        /// <summary>
        /// Source of the initial selections and target of ToDataTransferObject; assigned by
        /// SetValues, or by ToDataTransferObject when it is still null.
        /// </summary>
        public InvoicePrintOptionsDTO Model { get; set; }

        public void SetValues(InvoicePrintOptionsDTO pModel)
        {
            // A null argument is ignored and leaves any previous Model in place; called from the
            // constructor, this means Model stays null.
            if (pModel == null) { return; }
            Model = pModel;
        }

        private void TaxPrintSelectedValueChanged(object pSender, EnumVM<YesNo>.SelectedValueChangedEventArgs pArgs)
        {
            // Reads the TaxPrint property rather than the event arguments; any value other than No
            // enables the position selector, and reading TaxPrintPosition here may first create it
            // from Model.
            if(TaxPrint.GetEnum() == YesNo.No) TaxPrintPosition.IsEnabled = false;
            else
                TaxPrintPosition.IsEnabled = true;
        }
    }
}
