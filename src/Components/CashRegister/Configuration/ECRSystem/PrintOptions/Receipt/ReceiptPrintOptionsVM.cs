/*
 * Exposes the receipt print options of a ReceiptPrintOptionsDTO as selectable enum view models and
 * writes the selections back into that DTO. The constructor stores the DTO. Each option property
 * builds its EnumVM wrapper the first time it is read and, when Model is set, selects the DTO's
 * current value in it. ToDataTransferObject reads every wrapper's enum value into Model, creating
 * an empty DTO first if none was supplied, and returns that same instance. One option depends on
 * another: changing the tax-sum option enables or disables the tax print position option.
 */
using System.Collections.Generic;
using GUI_Common_Journal.Common;
using MDMS_Common.DTO.Configuration.System;
using MDMS_Common.Enum.ECRConfigurationSwitches;
using MDMS_GUI.ViewModel.Common;
using MDMS_GUI.ViewModel.Components.EnumSelection;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.PrintOptions.Receipt
{
    /// <summary>
    /// Implements IConvertableViewModel so callers can turn the edited state back into a
    /// ReceiptPrintOptionsDTO through ToDataTransferObject.
    /// </summary>
    public class ReceiptPrintOptionsVM : ABaseVM, IConvertableViewModel<ReceiptPrintOptionsDTO>
    {
        /// <summary>
        /// A null pModel is ignored by SetValues and leaves Model null. The wrappers are then
        /// created without a SelectValue call, and ToDataTransferObject later creates a fresh DTO.
        /// </summary>
        public ReceiptPrintOptionsVM(ReceiptPrintOptionsDTO pModel)
        {
            SetValues(pModel);
        }

        #region Members

        /// <summary>
        /// One caption list instance is passed to every YesNo wrapper and to the PrintNotPrint
        /// wrapper. TaxPrintPosition builds its own two-entry list instead. How captions are paired
        /// with enum members is decided inside EnumVM.
        /// </summary>
        private readonly List<string> mPrintNotPrintCaption = new List<string>{"Drucken", "Nicht drucken"};

        /// <summary>
        /// Each backing field stays null until its property getter first runs, and a null field
        /// tells the getter to build and seed the wrapper. Assigning null through a setter
        /// therefore makes the next read rebuild the wrapper from the current Model.
        /// </summary>
        private EnumVM<YesNo> mReceiptNumberPrint;
        private EnumVM<YesNo> mHeader;
        private EnumVM<YesNo> mTableNumberOnTicket;
        private EnumVM<YesNo> mHeaderOnTicket;
        private EnumVM<YesNo> mTaxPrint;
        private EnumVM<YesNo> mPluPrice;
        private EnumVM<YesNo> mPluNumber;
        private EnumVM<PrintNotPrint> mExtraInvoice;
        private EnumVM<TaxPrintPosition> mTaxPrintPosition;
        private EnumVM<YesNo> mTaxSymbol;
        private EnumVM<YesNo> mTakeoutMessage;
        private EnumVM<YesNo> mItemCount;
        private EnumVM<YesNo> mOffert;
        private EnumVM<YesNo> mDepartmentGroupname;
        private EnumVM<YesNo> mRegisterNumber;
        private EnumVM<YesNo> mClerkName;
        private EnumVM<YesNo> mTime;
        private EnumVM<YesNo> mDate;
        private EnumVM<YesNo> mGraphicalFooter;
        private EnumVM<YesNo> mGraphicalHeader;
        private EnumVM<YesNo> mFooter;
        #endregion

        #region Properties

        /// <summary>
        /// This option is stored in Model.ReceiptNumber, not in a field named after the property.
        /// </summary>
        public EnumVM<YesNo> ReceiptNumberPrint
        {
            get
            {
                // The wrapper is seeded from Model only at this moment. A later SetValues or Model
                // assignment does not reselect values in wrappers that already exist, and every
                // getter below follows the same pattern.
                if (mReceiptNumberPrint == null)
                {
                    mReceiptNumberPrint = new EnumVM<YesNo>("Bonnummer", mPrintNotPrintCaption, "Druckt die Bonnummer auf dem Bon. ");
                    if (Model != null)
                    {
                        mReceiptNumberPrint.SelectValue(Model.ReceiptNumber);
                    }
                }
                return mReceiptNumberPrint;
            }
            // Replacing the wrapper raises the change notification so bindings see the new
            // instance. The assigned wrapper is used as given and is not seeded from Model.
            set
            {
                mReceiptNumberPrint = value;
                ThrowPropertyChangedEvent("ReceiptNumberPrint");
            }
        }

        /// <summary>
        /// The upper text header is a separate option from GraphicalHeader, and each one writes to
        /// its own DTO field.
        /// </summary>
        public EnumVM<YesNo> Header
        {
            get
            {
                if (mHeader == null)
                {
                    mHeader = new EnumVM<YesNo>("Klischee oben", mPrintNotPrintCaption, "Oberes Klischee wird auf Bon gedruckt oder nicht.");
                    if (Model != null)
                    {
                        mHeader.SelectValue(Model.Header);
                    }
                }
                return mHeader;
            }
            set
            {
                mHeader = value;
                ThrowPropertyChangedEvent("Header");
            }
        }

        /// <summary>
        /// This option and HeaderOnTicket control printing on tickets rather than on the receipt
        /// itself, and each maps to a DTO field of the same name.
        /// </summary>
        public EnumVM<YesNo> TableNumberOnTicket
        {
            get
            {
                if (mTableNumberOnTicket == null)
                {
                    mTableNumberOnTicket = new EnumVM<YesNo>("Tischnummer auf Ticket", mPrintNotPrintCaption, "Die Tischnummer wird auf die Tickets gedruckt oder nicht. ");
                    if (Model != null)
                    {
                        mTableNumberOnTicket.SelectValue(Model.TableNumberOnTicket);
                    }
                }
                return mTableNumberOnTicket;
            }
            set
            {
                mTableNumberOnTicket = value;
                ThrowPropertyChangedEvent("TableNumberOnTicket");
            }
        }

        public EnumVM<YesNo> HeaderOnTicket
        {
            get
            {
                if (mHeaderOnTicket == null)
                {
                    mHeaderOnTicket = new EnumVM<YesNo>("Bonkopf auf Ticket", mPrintNotPrintCaption, "Der Bonkopf wird auf ein Ticket gedruckt oder nicht");
                    if (Model != null)
                    {
                        mHeaderOnTicket.SelectValue(Model.HeaderOnTicket);
                    }
                }
                return mHeaderOnTicket;
            }
            set
            {
                mHeaderOnTicket = value;
                ThrowPropertyChangedEvent("HeaderOnTicket");
            }
        }

        /// <summary>
        /// Reading this property can change TaxPrintPosition.IsEnabled, because the wrapper created
        /// here is connected to TaxPrintSelectedValueChanged.
        /// </summary>
        public EnumVM<YesNo> TaxPrint
        {
            get
            {
                if (mTaxPrint == null)
                {
                    mTaxPrint = new EnumVM<YesNo>("Steuersummen", mPrintNotPrintCaption, "Druckt die Steuersummen auf der Rechnung");
                    // The handler is attached before the model value is selected. If SelectValue
                    // raises SelectedValueChanged, the initial load already sets the position
                    // option's enabled state. The handler is attached only when this getter
                    // creates the wrapper. A wrapper assigned through the setter gets no handler
                    // from this class.
                    mTaxPrint.SelectedValueChanged += TaxPrintSelectedValueChanged;
                    if (Model != null)
                    {
                        mTaxPrint.SelectValue(Model.TaxPrint);
                    }
                }
                return mTaxPrint;
            }
            set
            {
                mTaxPrint = value;
                ThrowPropertyChangedEvent("TaxPrint");
            }
        }

        /// <summary>
        /// The item price option; PluNumber below is the separate item number option, and each is
        /// stored in its own DTO field.
        /// </summary>
        public EnumVM<YesNo> PluPrice
        {
            get
            {
                if (mPluPrice == null)
                {
                    mPluPrice = new EnumVM<YesNo>("Artikel-Preis", mPrintNotPrintCaption, "Der Artikelpreis wird auf dem Bon gedruckt oder nicht");
                    if (Model != null)
                    {
                        mPluPrice.SelectValue(Model.PluPrice);
                    }
                }
                return mPluPrice;
            }
            set
            {
                mPluPrice = value;
                ThrowPropertyChangedEvent("PluPrice");
            }
        }

        public EnumVM<YesNo> PluNumber
        {
            get
            {
                if (mPluNumber == null)
                {
                    mPluNumber = new EnumVM<YesNo>("Artikel-Nummer", mPrintNotPrintCaption, "Die Artikelnummer wird auf dem Bon gedruckt oder nicht");
                    if (Model != null)
                    {
                        mPluNumber.SelectValue(Model.PluNumber);
                    }
                }
                return mPluNumber;
            }
            set
            {
                mPluNumber = value;
                ThrowPropertyChangedEvent("PluNumber");
            }
        }

        /// <summary>
        /// This is the only option typed PrintNotPrint rather than YesNo, yet it reuses the shared
        /// caption list. Its value is copied into Model.ExtraInvoice.
        /// </summary>
        public EnumVM<PrintNotPrint> ExtraInvoice
        {
            get
            {
                if (mExtraInvoice == null)
                {
                    mExtraInvoice = new EnumVM<PrintNotPrint>("Configuration_ExtraInvoice", mPrintNotPrintCaption, "Es wird pro Bon eine extra Rechnung gedruckt. ");
                    if (Model != null)
                    {
                        mExtraInvoice.SelectValue(Model.ExtraInvoice);
                    }
                }
                return mExtraInvoice;
            }
            set
            {
                mExtraInvoice = value;
                ThrowPropertyChangedEvent("ExtraInvoice");
            }
        }

        /// <summary>
        /// The property has the same name as its enum type. C# resolves the name to the type in
        /// type positions such as EnumVM&lt;TaxPrintPosition&gt;, and to this property in
        /// expressions such as TaxPrintPosition.IsEnabled.
        /// </summary>
        public EnumVM<TaxPrintPosition> TaxPrintPosition
        {
            get
            {
                if (mTaxPrintPosition == null)
                {
                    // A new caption list is built each time the wrapper is created, with one
                    // caption for each of the two print positions.
                    var caption = new List<string> { "Vor Rechnungssumme", "Nach Zahlung" };
                    mTaxPrintPosition = new EnumVM<TaxPrintPosition>("Position für Steuerdruck", caption, "Position der Steuersummen auf der Rechnung");
                    if (Model != null)
                    {
                        mTaxPrintPosition.SelectValue(Model.TaxPrintPosition);
                    }
                }
                return mTaxPrintPosition;
            }
            set
            {
                mTaxPrintPosition = value;
                ThrowPropertyChangedEvent("TaxPrintPosition");
            }
        }

        /// <summary>
        /// This option is stored in Model.TaxSymbol and is separate from TaxPrint, which controls
        /// the tax sums.
        /// </summary>
        public EnumVM<YesNo> TaxSymbol
        {
            get
            {
                if (mTaxSymbol == null)
                {
                    mTaxSymbol = new EnumVM<YesNo>("Steuerausweis Position ", mPrintNotPrintCaption, "Weist die zugewiesene Steuer jeder Position im Display und im Druck aus");
                    if (Model != null)
                    {
                        mTaxSymbol.SelectValue(Model.TaxSymbol);
                    }
                }
                return mTaxSymbol;
            }
            set
            {
                mTaxSymbol = value;
                ThrowPropertyChangedEvent("TaxSymbol");
            }
        }

        /// <summary>
        /// The DTO field is spelled TakeOutMessage, so the names differ in casing when the two are
        /// matched up.
        /// </summary>
        public EnumVM<YesNo> TakeoutMessage
        {
            get
            {
                if (mTakeoutMessage == null)
                {

                    mTakeoutMessage = new EnumVM<YesNo>("Außer-Haus-Hinweis", mPrintNotPrintCaption, "Handelt es sich um einen Außer-Haus bon, wird ein vermerk auf dem Bon gedruckt. ");
                    if (Model != null)
                    {
                        mTakeoutMessage.SelectValue(Model.TakeOutMessage);
                    }
                }
                return mTakeoutMessage;
            }
            set
            {
                mTakeoutMessage = value;
                ThrowPropertyChangedEvent("TakeoutMessage");
            }
        }

        /// <summary>
        /// The option is stored in Model.ItemCount, and ToDataTransferObject writes it back with
        /// the others.
        /// </summary>
        public EnumVM<YesNo> ItemCount
        {
            get
            {
                if (mItemCount == null)
                {

                    mItemCount = new EnumVM<YesNo>("Positions-Anzahl", mPrintNotPrintCaption, "Druckt den Postenzähler pro Bon");
                    if (Model != null)
                    {
                        mItemCount.SelectValue(Model.ItemCount);
                    }
                }
                return mItemCount;
            }
            set
            {
                mItemCount = value;
                ThrowPropertyChangedEvent("ItemCount");
            }
        }

        public EnumVM<YesNo> Offert
        {
            get
            {
                if (mOffert == null)
                {
                    mOffert = new EnumVM<YesNo>("Gratis-Hinweis bei Gratis-Artikeln", mPrintNotPrintCaption, "Weist aus, wenn eine Position ein Gratis-Artikel ist. ");
                    if (Model != null)
                    {
                        mOffert.SelectValue(Model.Offert);
                    }
                }
                return mOffert;
            }
            set
            {
                mOffert = value;
                ThrowPropertyChangedEvent("Offert");
            }
        }

        /// <summary>
        /// The DTO field is DepartmentGroupName, with a capital N, unlike this property.
        /// </summary>
        public EnumVM<YesNo> DepartmentGroupname
        {
            get
            {
                if (mDepartmentGroupname == null)
                {
                    mDepartmentGroupname = new EnumVM<YesNo>("Warenhauptgruppe", mPrintNotPrintCaption, "Druckt den Warenhauptgruppen-Namen, sowohl bei Artikeln, als auch von Warengruppen auf dem Bon");
                    if (Model != null)
                    {
                        mDepartmentGroupname.SelectValue(Model.DepartmentGroupName);
                    }
                }
                return mDepartmentGroupname;
            }
            set
            {
                mDepartmentGroupname = value;
                ThrowPropertyChangedEvent("DepartmentGroupname");
            }
        }

        public EnumVM<YesNo> RegisterNumber
        {
            get
            {
                if (mRegisterNumber == null)
                {
                    mRegisterNumber = new EnumVM<YesNo>("Kassennummer", mPrintNotPrintCaption, "Druckt die Kassennummer auf dem Bon");
                    if (Model != null)
                    {
                        mRegisterNumber.SelectValue(Model.RegisterNumber);
                    }
                }
                return mRegisterNumber;
            }
            set
            {
                mRegisterNumber = value;
                ThrowPropertyChangedEvent("RegisterNumber");
            }
        }

        public EnumVM<YesNo> ClerkName
        {
            get
            {
                if (mClerkName == null)
                {
                    mClerkName = new EnumVM<YesNo>("Bedienernamen", mPrintNotPrintCaption, "Druckt den Bedienernamen auf dem Bon");
                    if (Model != null)
                    {
                        mClerkName.SelectValue(Model.ClerkName);
                    }
                }
                return mClerkName;
            }
            set
            {
                mClerkName = value;
                ThrowPropertyChangedEvent("ClerkName");
            }
        }

        /// <summary>
        /// Time and Date are independent options, each stored in a DTO field of the same name.
        /// </summary>
        public EnumVM<YesNo> Time
        {
            get
            {
                if (mTime == null)
                {
                    mTime = new EnumVM<YesNo>("Zeit", mPrintNotPrintCaption, "Druckt die Uhrzeit auf dem Bon. ");
                    if (Model != null)
                    {
                        mTime.SelectValue(Model.Time);
                    }
                }
                return mTime;
            }
            set
            {
                mTime = value;
                ThrowPropertyChangedEvent("Time");
            }
        }

        public EnumVM<YesNo> Date
        {
            get
            {
                if (mDate == null)
                {
                    mDate = new EnumVM<YesNo>("Datum", mPrintNotPrintCaption, "Druckt das Datum auf dem Bon. ");
                    if (Model != null)
                    {
                        mDate.SelectValue(Model.Date);
                    }
                }
                return mDate;
            }
            set
            {
                mDate = value;
                ThrowPropertyChangedEvent("Date");
            }
        }

        /// <summary>
        /// The graphical logos are separate options from the text header and footer, and each pair
        /// maps field by field.
        /// </summary>
        public EnumVM<YesNo> GraphicalFooter
        {
            get
            {
                if (mGraphicalFooter == null)
                {

                    mGraphicalFooter = new EnumVM<YesNo>("Graphisches Logo unten", mPrintNotPrintCaption, "Druckt das untere grafische Logo auf dem Bon.");
                    if (Model != null)
                    {
                        mGraphicalFooter.SelectValue(Model.GraphicalFooter);
                    }
                }
                return mGraphicalFooter;
            }
            set
            {
                mGraphicalFooter = value;
                ThrowPropertyChangedEvent("GraphicalFooter");
            }
        }

        public EnumVM<YesNo> GraphicalHeader
        {
            get
            {
                if (mGraphicalHeader == null)
                {
                    mGraphicalHeader = new EnumVM<YesNo>("Graphisches Logo oben", mPrintNotPrintCaption, "Druckt das obere grafische Logo auf dem Bon.");
                    if (Model != null)
                    {
                        mGraphicalHeader.SelectValue(Model.GraphicalHeader);
                    }
                }
                return mGraphicalHeader;
            }
            set
            {
                mGraphicalHeader = value;
                ThrowPropertyChangedEvent("GraphicalHeader");
            }
        }

        public EnumVM<YesNo> Footer
        {
            get
            {
                if (mFooter == null)
                {

                    mFooter = new EnumVM<YesNo>("Klischee unten", mPrintNotPrintCaption, "Druckt die unteren Klischee-Zeilen auf dem Bon. ");
                    if (Model != null)
                    {
                        mFooter.SelectValue(Model.Footer);
                    }
                }
                return mFooter;
            }
            set
            {
                mFooter = value;
                ThrowPropertyChangedEvent("Footer");
            }
        }


        #endregion

        /// <summary>
        /// Reads every option property, so any wrapper not yet shown is created here. Reading
        /// TaxPrint also attaches its handler at this point. TaxPrint is read before
        /// TaxPrintPosition, so a handler call during that read can already create the position
        /// wrapper.
        /// </summary>
        public ReceiptPrintOptionsDTO ToDataTransferObject()
        {
            // When no DTO was supplied, the new one is stored before any wrapper is read. Wrappers
            // that do not exist yet are then seeded from this new DTO and copy its initial values
            // back unchanged.
            if (Model == null)
            {
                Model = new ReceiptPrintOptionsDTO();
            }

            // Wrappers that do exist contribute their current selection. For example, if only the
            // tax-sum option was changed in the UI, reading PluPrice here creates its wrapper from
            // Model.PluPrice and writes that same value back.
            Model.TableNumberOnTicket = TableNumberOnTicket.GetEnum();
            Model.HeaderOnTicket = HeaderOnTicket.GetEnum();
            Model.TaxPrint = TaxPrint.GetEnum();
            Model.PluPrice = PluPrice.GetEnum();
            Model.ExtraInvoice = ExtraInvoice.GetEnum();
            Model.TaxPrintPosition = TaxPrintPosition.GetEnum();
            Model.TaxSymbol = TaxSymbol.GetEnum();
            Model.TakeOutMessage = TakeoutMessage.GetEnum();
            Model.ItemCount = ItemCount.GetEnum();
            Model.Offert = Offert.GetEnum();
            Model.DepartmentGroupName = DepartmentGroupname.GetEnum();
            Model.PluNumber = PluNumber.GetEnum();
            Model.RegisterNumber = RegisterNumber.GetEnum();
            Model.ClerkName = ClerkName.GetEnum();
            Model.Time = Time.GetEnum();
            Model.Date = Date.GetEnum();
            Model.GraphicalFooter = GraphicalFooter.GetEnum();
            Model.GraphicalHeader = GraphicalHeader.GetEnum();
            Model.Footer = Footer.GetEnum();
            Model.Header = Header.GetEnum();
            Model.ReceiptNumber = ReceiptNumberPrint.GetEnum();
            
            // Returns the instance given to the constructor or SetValues, so the caller's DTO is
            // changed in place rather than copied.
            return Model;
        }

        /// <summary>
        /// Assigning this directly skips the null check in SetValues. As with SetValues, wrappers
        /// that already exist are not reseeded from the new value.
        /// </summary>
        public ReceiptPrintOptionsDTO Model { get; set; }

        /// <summary>
        /// Only a non-null DTO replaces Model, so passing null keeps whatever Model already held.
        /// Reseeding happens only for wrappers not yet created.
        /// </summary>
        public void SetValues(ReceiptPrintOptionsDTO pModel)
        {
            if (pModel == null)
            {
                return;
            }
            Model = pModel;
        }

 #region Methods


	/// <summary>
	/// The handler reads TaxPrint through the property instead of using pArgs. It compares only
	/// against No, so every other value enables the position option. Touching TaxPrintPosition here
	/// creates and seeds that wrapper if it did not exist yet.
	/// </summary>
	private void TaxPrintSelectedValueChanged(object pSender, EnumVM<YesNo>.SelectedValueChangedEventArgs pArgs)
	{
		if (TaxPrint.GetEnum() == YesNo.No)
		{
			TaxPrintPosition.IsEnabled = false;
		}
		else
		{
			TaxPrintPosition.IsEnabled = true;
		}
	}

	#endregion
    }

}
