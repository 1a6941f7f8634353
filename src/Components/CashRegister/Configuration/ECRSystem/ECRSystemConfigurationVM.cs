/*
 * Wraps a cash register system configuration DTO in a view model whose public properties are built
 * on first read from that DTO. On/off and mode switches become EnumVM selectors with German labels
 * and help texts, and nested sections become their own child view models. The constructor stores
 * the DTO through SetValues, then ties the journal mode selector to the two full-journal warning
 * beep selectors, which stay enabled only while the mode is Standard. Edits live only in the
 * cached wrappers until ToDataTransferObject copies every section and switch back into the same
 * Model instance and returns it. Property setters swap a whole wrapper and call
 * ThrowPropertyChangedEvent with the property name; they never touch Model.
 */
using GUI_Common_Journal.Common;
using MDMS_Common.DTO.Configuration.Metadata;
using MDMS_Common.DTO.Configuration.System;
using MDMS_Common.Enum.ECRConfigurationSwitches;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.BarCodes;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.Comport;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.Currencys;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.BottleReturn;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.CombinationReports;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.CookingMessages;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.DateTimeSettings;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.DrawerSettings;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.General;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.LongShortTexts;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.NsKeySettings;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.NumberHandlingSettings;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.PaymentMediaKeySettings;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.PrintOptions.FinancialReport;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.PrintOptions.Invoice;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.PrintOptions.OrderReceipt;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.PrintOptions.Receipt;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.PrintOptions.Report;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.SecuritySettings;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.TableOptions;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.ChargeDiscount;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.TaxConfiguration;
using MDMS_GUI.ViewModel.Components.EnumSelection;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem
{
    /// <summary>
    /// Converts to and from CashregisterSystemConfiguration and passes its
    /// CashregisterConfigurationVM owner to the base class. Model is the single DTO that all lazy
    /// getters read and that ToDataTransferObject writes into, so every property depends on Model
    /// being set first.
    /// </summary>
    public class ECRSystemConfigurationVM : ACashregisterConfigurationRegionVM, IConvertableViewModel<CashregisterSystemConfiguration>
    {
        #region Variablen
        /// <summary>
        /// Backing field for JournalActivity. Its SelectedValueChanged handler is attached only
        /// when the getter builds the selector, so an instance stored through the setter carries no
        /// such handler.
        /// </summary>
        private EnumVM<JournalActivity> mJournalActivity;
        private EnumVM<ElectronicJournalInputMode> mElectronicJournalInputMode;
        /// <summary>
        /// This selector and the next one have their IsEnabled flag switched by SetJournalMode, not
        /// by their own getters.
        /// </summary>
        private EnumVM<ActiveInactive> mWarningBeepAtFullJournalAtEnd;
        private EnumVM<ActiveInactive> mWarningBeepFullElectronicJournalAtStart;
        private EnumVM<FontSize> mPrinterFontSize;
        private EnumVM<NormalCompressed> mElectronicJournalPrintMode;
        private EnumVM<TaxCalculationMode> mTaxCalculationMode;
        private EnumVM<FractionRoundingMode> mFractionRoundingMode;
        private EnumVM<EuropeanRoundingMode> mEuropeanRoundingMode;
        private EnumVM<LineDistanceMode> mLineDistanceMode;
        private EnumVM<PowerSaveMode> mPowerSaveMode;
        private EnumVM<ActiveInactive> mMultipleReceiptActivity;
        private EnumVM<ActiveInactive> mOpenOnNoSale;
        private EnumVM<ActiveInactive> mDatePrintActivity;
        private EnumVM<ActiveInactive> mTimePrintActivity;
        private EnumVM<ActiveInactive> mNoSalePrint;
        private EnumVM<ActiveInactive> mXzReportHeaderPrint;
        private EnumVM<ActiveInactive> mGtonZReportPrint;
        private EnumVM<ActiveInactive> mPaymentMediaCounterOnZReportPrint;
        private EnumVM<ActiveInactive> mVoidTotalOnZReport;
        private EnumVM<ActiveInactive> mRefundTotalOnZReport ;
        private EnumVM<ActiveInactive> mSubtotalWhenSubtotalPressed;
        private EnumVM<ActiveInactive> mGraphicalHeaderPrint;
        private EnumVM<ActiveInactive> mTaxSymbolOfRightHandSideOfAmount;
        private EnumVM<PrintPosition > mTaxDetailsPrintPosition;
        private EnumVM<ActiveInactive> mTaxAmountSplitPerRatePrintActivity;
        private EnumVM<KitchenPrinterActivity> mKitchenPrinterActivity;
        private EnumVM<KitchenPrinterActivity1810> mKitchenPrinterActivity1810;
        /// <summary>
        /// Stays null until BarCodeTypes is first read. It then holds one BarCodeTypeVM per entry
        /// of Model.BarcodeTypes, in the same order.
        /// </summary>
        private ObservableCollection<BarCodeTypeVM> mBarCodeTypes;
        private NsKeySettingVM mNsKeySetting;
        private OrderRecPrintOptionsVM mOrderRecPrintOptions;
        private FinancialReportPrintOptionVM mFinancialReportPrintOptions;
        private ReceiptStyleOptionsVM mReceiptStyleOptions;
        private GeneralSystemOptionsVM mGeneralSystemOptions;
        private TrackingOptionsVM mTrackingOptions;
        private ReceiptPrintOptionsVM mReceiptPrintOptions;
        private TextConfigurationVM mTextConfiguration;
        private NumberHandlingSettingsVM mNumberHandlingSettings;
        private EnumVM<ActiveInactive> mTotalTaxAmountPrintActivity;
        private EnumVM<ActiveInactive> mTaxableAmountSplitPerRatePrintActivity;
        private EnumVM<ActiveInactive> mTotalTaxableAmountPrintActivity;
        private EnumVM<ActiveInactive> mTaxableAmountOutOfTaxSplitPerRatePrintActivity;
        private EnumVM<ActiveInactive> mTotalTaxableAmountOutOfTaxPrintActivity;
        private EnumVM<ActiveInactive> mZCounterPrint;
        private EnumVM<ActiveInactive> mZeroPriceRegistration;
        private EnumVM<ActiveInactive> mZeroSkipOnZ1Z2Report;
        private ReportOptionsVM mReportOptions;
        private EnumVM<ActiveInactive> mVerificationTextPrint;
        private ForeignCurrencyConfigVM mForeignCurrencyConfig;
        private EnumVM<ActiveInactive> mQrCodePrint;
        private EnumVM<ActiveInactive> mSerialHardware;
        private TaxConfigurationVM mTaxConfiguration;
        private ComportSettingsVM mComportSettings;
        private SystemSecuritySettingsVM mSecuritySettings;
        private ChargeDiscountKeySettingsVM mChargeDiscountKeySettings;
        /// <summary>
        /// Header and footer line editors. Each gets its maximum line width once, when its getter
        /// first creates it.
        /// </summary>
        private MessageListVM mHeaderText;
        private MessageListVM mFooterText;
        private PaymentMediaKeySettingsVM mPaymentMediaKeySettings;
        private DrawerSettingVM mDrawerSetting;
        /// <summary>
        /// Filled on first read with one ZReportCombinationSettingVM per DTO entry, like
        /// mBarCodeTypes.
        /// </summary>
        private ObservableCollection<ZReportCombinationSettingVM> mZReportCombinationSetting;
        private BottleReturnSettingVM mBottleReturnSetting;
        private DateTimeFormatSettingVM mDateTimeFormatSetting;
        private CookingMessageListVM mCookingMessages;
        /// <summary>
        /// Only ever assigned through the EqualPaymentMessages setter. No getter builds it from the
        /// Model, so it can stay null for the whole lifetime of the view model.
        /// </summary>
        private MessageListVM mEqualPaymentMessages;
        private InvoicePrintOptionsVM mInvoicePrintOptions;
        private EnumVM<ActiveInactive> mHardwareInfoAfterCashpointClosing;
        #endregion

        #region constructors
        /// <summary>
        /// pModel may be null, because SetValues substitutes an empty DTO. pOwner goes to the base
        /// class unchanged.
        /// </summary>
        public ECRSystemConfigurationVM(CashregisterSystemConfiguration pModel, CashregisterConfigurationVM pOwner) : base(pOwner)
        {
            // This must run first. The JournalActivity getter and both warning beep getters read
            // Model without a null check, and the next line reaches all three.
            SetValues(pModel);
            // Reading JournalActivity here creates its selector, hooks EJJournalModeChangedHandler
            // and selects the stored mode. The two warning beep selectors therefore start enabled
            // when the stored mode is Standard and disabled for any other stored mode.
            SetJournalMode(this.JournalActivity.GetEnum() == MDMS_Common.Enum.ECRConfigurationSwitches.JournalActivity.Standard);
        }
        #endregion

        #region Properties
        /// <summary>
        /// The child view model is built from Model.ForeignCurrencyConfiguration on the first read
        /// and cached after that. While Model is null the getter returns null and tries again on
        /// the next read.
        /// </summary>
        public ForeignCurrencyConfigVM ForeignCurrencyConfig
        {
            get
            {
                if (mForeignCurrencyConfig == null && Model != null)
                {
                    mForeignCurrencyConfig = new ForeignCurrencyConfigVM(Model.ForeignCurrencyConfiguration);
                }
                
                return mForeignCurrencyConfig;
            }
            set
            {
                mForeignCurrencyConfig = value;
                // Only the cached wrapper is replaced here. Model.ForeignCurrencyConfiguration is
                // overwritten later, when ToDataTransferObject converts whatever wrapper is cached
                // at that point.
                ThrowPropertyChangedEvent("ForeignCurrencyConfig");
            }
        }

        /// <summary>
        /// The Model check covers both creation and selection here. So this selector stays null
        /// while there is no Model, unlike the three switches below, which are built either way.
        /// </summary>
        public EnumVM<ActiveInactive> VerificationTextPrint
        {
            get
            {
                if (mVerificationTextPrint == null && Model != null)
                {
                    List<string> list = new List<string> { "Drucken", "Nicht drucken" };
                    mVerificationTextPrint = new EnumVM<ActiveInactive>("Verifikations-Text auf dem Bon", list, "Legt fest, ob der Verifikations-Text unten auf dem Bon gedruckt wird");
                    // The selection starts from the DTO's ShowVerificationText.
                    // ToDataTransferObject reads it back with GetEnum and writes it into the same
                    // member.
                    mVerificationTextPrint.SelectValue(Model.ShowVerificationText);
                }
                return mVerificationTextPrint;
            }
            set
            {
                mVerificationTextPrint = value;
                ThrowPropertyChangedEvent("VerificationTextPrint");
            }
        }

        /// <summary>
        /// The selector is created even without a Model. Only the initial selection from
        /// Model.PrintHardwareInfoAfterCashpointClosing is skipped in that case.
        /// </summary>
        public EnumVM<ActiveInactive> HardwareInfoAfterCashpointClosing
        {
            get
            {
                if (mHardwareInfoAfterCashpointClosing == null)
                {
                    List<string> list = new List<string> { "Drucken", "Nicht drucken" };
                    mHardwareInfoAfterCashpointClosing = new EnumVM<ActiveInactive>("Hardware-Infos nach Kassenabschluss", 
                        list, "Druckt die Hardware-Info-Bons (Kasse, TSE) nach einem Kassenabschluss. Diese Informationen können evtl. wichtig für das Meldeverfahren sein");
                    if (Model != null)
                    {
                        // The value loaded here is written back to the same Model member, under a
                        // null check, near the end of ToDataTransferObject.
                        mHardwareInfoAfterCashpointClosing.SelectValue(Model.PrintHardwareInfoAfterCashpointClosing);
                    }
                }
                return mHardwareInfoAfterCashpointClosing;
            }
            set
            {
                mHardwareInfoAfterCashpointClosing = value;
                ThrowPropertyChangedEvent("HardwareInfoAfterCashpointClosing");
            }
        }

        /// <summary>
        /// Backed by Model.HardwareSerialPrint, although the property is named SerialHardware. Its
        /// null handling matches HardwareInfoAfterCashpointClosing: it is built without a Model but
        /// selected only with one.
        /// </summary>
        public EnumVM<ActiveInactive> SerialHardware
        {
            get
            {
                if (mSerialHardware == null)
                {
                    List<string> lst = new List<string> { "Drucken", "Nicht drucken" };
                    mSerialHardware = new EnumVM<ActiveInactive>("Seriennummer der Hardware im Klartext",
                        lst, "Legt fest, ob die Serienummern der verwerndeten Hardware im Klartext auf der Rechnung gedruckt werden soll");
                    if (Model != null)
                    {
                        mSerialHardware.SelectValue(Model.HardwareSerialPrint);                        
                    }
                }
                return mSerialHardware;
            }
            set
            {
                mSerialHardware = value;
                ThrowPropertyChangedEvent("SerialHardware");
            }
        }

        /// <summary>
        /// Backed by Model.QRCodePrint. It is built with or without a Model and gets its initial
        /// selection only when Model is present.
        /// </summary>
        public EnumVM<ActiveInactive> QRCodePrint
        {
            get
            {
                if (mQrCodePrint == null)
                {
                    List<string> lst = new List<string> { "Drucken", "Nicht drucken" };
                    mQrCodePrint = new EnumVM<ActiveInactive>("QR-Code auf der Rechnung drucken", lst, "Druckt den QR-Code für die kryptographische Verifikation auf dem Bon");
                    if (Model != null)
                    {
                        mQrCodePrint.SelectValue(Model.QRCodePrint);
                    }
                }
                return mQrCodePrint;
            }
            set
            {
                mQrCodePrint = value;
                ThrowPropertyChangedEvent("QRCodePrint");
            }
        }
        /// <summary>
        /// Unlike the four switches above, this getter reads Model without a guard, so it relies on
        /// SetValues having run. The constructor ensures that before it first reads this property.
        /// </summary>
        public EnumVM<JournalActivity> JournalActivity
        {
            get
            {
                if (mJournalActivity == null)
                {
                    List<string> list = new List<string> { "Standard", "Dynamisch (rollierend)" };
                    mJournalActivity = new EnumVM<JournalActivity>("Aufzeichnugsmodus für Internes Journal", list, "Gibt an, wie das interne Journal geführt wird. Im Standard-Modus wird solange geschrieben, bis das Journal voll ist. Im Dynamik-Modus wird das Journal 'rollierend' geführt. Das heißt, die ältesten Einträge werden überschrieben, wenn das Journal voll ist.");
                    // The handler is attached before the initial SelectValue, and the field is
                    // already assigned at that point. If the handler runs during that call, its
                    // read of JournalActivity returns this same instance and does not build a
                    // second one.
                    mJournalActivity.SelectedValueChanged += EJJournalModeChangedHandler;
                    mJournalActivity.SelectValue(Model.JournalActivity);
                }
                return mJournalActivity;
            }
            set
            {
                mJournalActivity = value;
                ThrowPropertyChangedEvent("JournalActivity");
            }
        }

        /// <summary>
        /// Ignores the event arguments and re-reads the current selection through GetEnum, so the
        /// enabled state always follows the selector's present value, whatever the event reports.
        /// </summary>
        private void EJJournalModeChangedHandler(object psender, EnumVM<JournalActivity>.SelectedValueChangedEventArgs pargs)
        {
            SetJournalMode(this.JournalActivity.GetEnum() == MDMS_Common.Enum.ECRConfigurationSwitches.JournalActivity.Standard);
        }

        /// <summary>
        /// true enables both full-journal warning beep selectors and false disables them. Their
        /// selected values are left alone, so ToDataTransferObject still writes them back while
        /// they are disabled.
        /// </summary>
        private void SetJournalMode(bool pIsEnabled)
        {
            // Reading these properties creates the selectors if they do not exist yet, which in
            // turn reads Model. This is another reason the constructor calls SetValues first.
            this.WarningBeepFullElectronicJournalAtStart.IsEnabled = pIsEnabled;
            this.WarningBeepAtFullJournalAtEnd.IsEnabled = pIsEnabled;
        }

        /// <summary>
        /// Reads Model without a guard, as does every enum switch from here to
        /// KitchenPrinterActivity1810. Only the four switches declared above JournalActivity check
        /// Model for null.
        /// </summary>
        public EnumVM<ElectronicJournalInputMode> ElectronicJournalInputMode
        {
            get
            {
                if (mElectronicJournalInputMode == null)
                {
                    List<string> list = new List<string> { "Nur Summen", "´Detailiert" };
                    mElectronicJournalInputMode = new EnumVM<ElectronicJournalInputMode>("Detailgrad für internes EJ", list, "Setzt den Detailgrad für das interne elektronische Journal");
                    mElectronicJournalInputMode.SelectValue(Model.ElectronicJournalInputMode);
                }
                return mElectronicJournalInputMode;
            }
            set
            {
                mElectronicJournalInputMode = value;
                ThrowPropertyChangedEvent("ElectronicJournalInputMode");
            }
        }

        /// <summary>
        /// Written back to Model.WarningBeepFullElectronicJournalAtEnd, a model member whose name
        /// differs from this property's name. Keep both names in mind when searching for its uses.
        /// </summary>
        public EnumVM<ActiveInactive> WarningBeepAtFullJournalAtEnd
        {
            get
            {
                if (mWarningBeepAtFullJournalAtEnd == null)
                {
                    List<string> list = new List<string> { "Aktiviert", "Deaktiviert" };
                    mWarningBeepAtFullJournalAtEnd = new EnumVM<ActiveInactive>("Warnton, wenn EJ voll", list, 
                        "Warnton, wenn das interne elektronische Journal der Kasse voll ist am Ende der Transaktion ");
                    mWarningBeepAtFullJournalAtEnd.SelectValue(Model.WarningBeepFullElectronicJournalAtEnd);
                }
                return mWarningBeepAtFullJournalAtEnd;
            }
            set
            {
                mWarningBeepAtFullJournalAtEnd = value;
                ThrowPropertyChangedEvent("WarningBeepAtFullJournalAtEnd");
            }
        }

        /// <summary>
        /// The getter never sets IsEnabled. SetJournalMode does that from the constructor and from
        /// the journal mode handler.
        /// </summary>
        public EnumVM<ActiveInactive> WarningBeepFullElectronicJournalAtStart
        {
            get
            {
                if (mWarningBeepFullElectronicJournalAtStart == null)
                {
                    List<string> list = new List<string> { "Aktiv", "Nicht aktiv" };
                    mWarningBeepFullElectronicJournalAtStart = new EnumVM<ActiveInactive>("Warnton, wenn EJ voll (start)", 
                        list, 
                        "Warnton, wenn das elektronische Journal der Kasse voll ist beim Start einer Transaktion");
                    mWarningBeepFullElectronicJournalAtStart.SelectValue(Model.WarningBeepFullElectronicJournalAtStart);
                }
                return mWarningBeepFullElectronicJournalAtStart;
            }
            set
            {
                mWarningBeepFullElectronicJournalAtStart = value;
                ThrowPropertyChangedEvent("WarningBeepFullElectronicJournalAtStart");
            }
        }

        /// <summary>
        /// The model value is loaded into the selector once, on first read. Later changes to
        /// Model.ZeroPriceRegistration do not reach an already cached selector.
        /// </summary>
        public EnumVM<ActiveInactive> ZeroPriceRegistration
        {
            get
            {
                if (mZeroPriceRegistration == null)
                {
                    List<string> list = new List<string>{"Erlauben", "Nicht erlauben" };
                    mZeroPriceRegistration = new EnumVM<ActiveInactive>("0-Preis eingaben", list, 
                        "Gibt an, ob Artikel / Warengruppen mit 0-Preis (Gratis) verkauft werden dürfen");
                    mZeroPriceRegistration.SelectValue(Model.ZeroPriceRegistration);
                }
                return mZeroPriceRegistration;
            }
            set
            {
                mZeroPriceRegistration = value;
                ThrowPropertyChangedEvent("ZeroPriceRegistration");
            }
        }

        /// <summary>
        /// Backed by Model.ZeroSkipOnZ1Z2Report and written back under the same name in
        /// ToDataTransferObject.
        /// </summary>
        public EnumVM<ActiveInactive> ZeroSkipOnZ1Z2Report
        {
            get
            {
                if (mZeroSkipOnZ1Z2Report == null)
                {
                    List<string> list = new List<string> { "Drucken", "Nicht drucken" };
                    mZeroSkipOnZ1Z2Report = new EnumVM<ActiveInactive>("Nullsummen im Finanzbericht", list, 
                        "Legt fest, ob Kennzahlen gedruckt werden, die im Berichts-Zeitraum nicht genutzt wurden");
                    mZeroSkipOnZ1Z2Report.SelectValue(Model.ZeroSkipOnZ1Z2Report);
                }
                return mZeroSkipOnZ1Z2Report;
            }
            set
            {
                mZeroSkipOnZ1Z2Report = value;
                ThrowPropertyChangedEvent("ZeroSkipOnZ1Z2Report");
            }
        }

        /// <summary>
        /// A two-label FontSize selector, loaded from and written back to Model.PrinterFontSize.
        /// </summary>
        public EnumVM<FontSize> PrinterFontSize
        {
            get
            {
                if (mPrinterFontSize == null)
                {
                    List<string> list = new List<string>(){"Normale Schrift", "Kleine Schrift" };
                    mPrinterFontSize = new EnumVM<FontSize>("Schriftgröße im Druck", list, "Allgemeine Schriftgröße beim Drucken");
                    mPrinterFontSize.SelectValue(Model.PrinterFontSize);
                }
                return mPrinterFontSize;
            }
            set
            {
                mPrinterFontSize = value;
                ThrowPropertyChangedEvent("PrinterFontSize");
            }
        }

        /// <summary>
        /// Journal print size, loaded from Model.ElectronicJournalPrintMode. ToDataTransferObject
        /// writes it back to that member.
        /// </summary>
        public EnumVM<NormalCompressed> ElectronicJournalPrintMode
        {
            get
            {
                if (mElectronicJournalPrintMode == null)
                {
                    List<string> list = new List<string> { "Normale Größe", "Kleine Größe" };
                    mElectronicJournalPrintMode = new EnumVM<NormalCompressed>("Schriftgröße beim Druck des internen EJ", 
                        list, 
                        "Legt die Schriftgröße bei Ausdrucken des elektronischen Journals fest");
                    mElectronicJournalPrintMode.SelectValue(Model.ElectronicJournalPrintMode);
                }
                return mElectronicJournalPrintMode;
            }
            set
            {
                mElectronicJournalPrintMode = value;
                ThrowPropertyChangedEvent("ElectronicJournalPrintMode");
            }
        }

        /// <summary>
        /// This switch takes three labels, not the two used by the on/off switches. The EnumVM here
        /// is typed on TaxCalculationMode, not ActiveInactive.
        /// </summary>
        public EnumVM<TaxCalculationMode> TaxCalculationMode
        {
            get
            {
                if (mTaxCalculationMode == null)
                {
                    List<string> list = new List<string> { "Keine", "Brutto (inkl. Steuer)", "Netto (excl. Steuer)" };
                    mTaxCalculationMode = new EnumVM<TaxCalculationMode>("Steuerberechnungsart", list, 
                        "Legt fest, ob die Kasse mit Brutto-Preisen oder Netto-Preisen arbeitet");
                    mTaxCalculationMode.SelectValue(Model.TaxCalculationMode);
                }
                return mTaxCalculationMode;
            }
            set
            {
                mTaxCalculationMode = value;
                ThrowPropertyChangedEvent("TaxCalculationMode");
            }
        }

        /// <summary>
        /// Also a three-label selector, over FractionRoundingMode, loaded from the Model member of
        /// the same name.
        /// </summary>
        public EnumVM<FractionRoundingMode> FractionRoundingMode
        {
            get
            {
                if (mFractionRoundingMode == null)
                {
                    List<string> list = new List<string> { "Abrunden", "Keine Rundung", "Aufrunden" };
                    mFractionRoundingMode = new EnumVM<FractionRoundingMode>("Rundungsmodus", 
                        list, 
                        "Stellt das Rundungsverhalten der Kasse ein");
                    mFractionRoundingMode.SelectValue(Model.FractionRoundingMode);
                }
                return mFractionRoundingMode;
            }
            set
            {
                mFractionRoundingMode = value;
                ThrowPropertyChangedEvent("FractionRoundingMode");
            }
        }

        /// <summary>
        /// A three-label selector over EuropeanRoundingMode. It is stored separately from
        /// FractionRoundingMode, and each is written back to its own Model member.
        /// </summary>
        public EnumVM<EuropeanRoundingMode> EuropeanRoundingMode
        {
            get
            {
                if (mEuropeanRoundingMode == null)
                {
                    List<string> list = new List<string> { "Keiner", "Schweizer Rundung", "Dänische Rundung" };
                    mEuropeanRoundingMode = new EnumVM<EuropeanRoundingMode>("EU-Rundungsmodus",
                        list,
                        "Einstellung für spezielle Rundungsmodi");
                    mEuropeanRoundingMode.SelectValue(Model.EuropeanRoundingMode);
                }
                return mEuropeanRoundingMode;
            }
            set
            {
                mEuropeanRoundingMode = value;
                ThrowPropertyChangedEvent("EuropeanRoundingMode");
            }
        }

        /// <summary>
        /// Ten display labels run from 0,50 to 2,75 in steps of 0,25 and use a decimal comma. They
        /// are display text only: the Model receives GetEnum's LineDistanceMode value, not the
        /// string.
        /// </summary>
        public EnumVM<LineDistanceMode> LineDistanceMode
        {
            get
            {
                if (mLineDistanceMode == null)
                {
                    List<string> list = new List<string>
                    {
                        "0,50", "0,75", "1,00", "1,25", "1,50", "1,75", "2,00", "2,25", "2,50", "2,75"
                    };
                    mLineDistanceMode = new EnumVM<LineDistanceMode>("Linien-Abstand", 
                        list, 
                        "Legt den Zeilenabstand beim Druck fest");
                    mLineDistanceMode.SelectValue(Model.LineDistanceMode);
                }
                return mLineDistanceMode;
            }
            set
            {
                mLineDistanceMode = value;
                ThrowPropertyChangedEvent("LineDistanceMode");
            }
        }

        /// <summary>
        /// Uses the EnumVM constructor that takes Model.PowerSaveMode as its third argument instead
        /// of a help text, and makes no separate SelectValue call. DatePrintActivity and
        /// TimePrintActivity are built the same way.
        /// </summary>
        public EnumVM<PowerSaveMode> PowerSaveMode
        {
            get
            {
                if (mPowerSaveMode == null)
                {
                    List<string> list = new List<string>{"Aus", "15 Minuten", "30 Minuten", "60 Minuten"};
                    mPowerSaveMode = new EnumVM<PowerSaveMode>("Energiesparmodus nach", list, Model.PowerSaveMode);
                }
                return mPowerSaveMode;
            }
            set
            {
                mPowerSaveMode = value;
                ThrowPropertyChangedEvent("PowerSaveMode");
            }
        }

        /// <summary>
        /// Backed by Model.MultipleReceiptActivity and written back under the same name.
        /// </summary>
        public EnumVM<ActiveInactive> MultipleReceiptActivity
        {
            get
            {
                if (mMultipleReceiptActivity == null)
                {
                    List<string> list = new List<string>{"Ja", "Nein" };
                    mMultipleReceiptActivity = new EnumVM<ActiveInactive>("Bonkopie erlaubt", 
                        list, 
                        "Gibt an, ob die Funktion 'Bon-Kopie', die den letzten Bon erneut ausdruckt, genutzt werden kann");
                    mMultipleReceiptActivity.SelectValue(Model.MultipleReceiptActivity);
                }
                return mMultipleReceiptActivity;
            }
            set
            {
                mMultipleReceiptActivity = value;
                ThrowPropertyChangedEvent("MultipleReceiptActivity");
            }
        }

        /// <summary>
        /// Works with NoSalePrint on the same No-Sale function: this one stores the drawer choice
        /// in Model.OpenOnNoSale, and NoSalePrint stores the receipt choice.
        /// </summary>
        public EnumVM<ActiveInactive> OpenOnNoSale
        {
            get
            {
                if (mOpenOnNoSale == null)
                {
                    List<string> lst = new List<string> { "Lade öffnen", "Lade nicht öffnen" };
                    mOpenOnNoSale = new EnumVM<ActiveInactive>("Bei Nutzung der No-Sale-Funktion die", 
                        lst, 
                        "Gibt an, ob die Lade der Kasse sich bei 'No-Sale' öffnen soll");
                    mOpenOnNoSale.SelectValue(Model.OpenOnNoSale);
                }
                return mOpenOnNoSale;
            }
            set
            {
                mOpenOnNoSale = value;
                ThrowPropertyChangedEvent("OpenOnNoSale");
            }
        }

        public EnumVM<ActiveInactive> DatePrintActivity
        {
            get
            {
                if (mDatePrintActivity == null)
                {
                    List<string> lst = new List<string> { "Drucken", "Nicht drucken" };
                    // Built like PowerSaveMode: the model value is the third constructor argument
                    // and no SelectValue follows.
                    mDatePrintActivity = new EnumVM<ActiveInactive>("Datum auf Rechnung", lst, Model.DatePrintActivity);
                }
                return mDatePrintActivity;
            }
            set
            {
                mDatePrintActivity = value;
                ThrowPropertyChangedEvent("DatePrintActivity");
            }
        }

        public EnumVM<ActiveInactive> TimePrintActivity
        {
            get
            {
                if (mTimePrintActivity == null)
                {
                    List<string> lst = new List<string> { "Drucken", "Nicht drucken" };
                    // Same construction as DatePrintActivity, backed by Model.TimePrintActivity.
                    mTimePrintActivity = new EnumVM<ActiveInactive>("Zeit auf Rechnung", lst, Model.TimePrintActivity);
                }
                return mTimePrintActivity;
            }
            set
            {
                mTimePrintActivity = value;
                ThrowPropertyChangedEvent("TimePrintActivity");
            }
        }

        /// <summary>
        /// Stored in Model.NoSalePrint, separately from the drawer choice in OpenOnNoSale.
        /// </summary>
        public EnumVM<ActiveInactive> NoSalePrint
        {
            get
            {
                if (mNoSalePrint == null)
                {
                    List<string> lst = new List<string> { "Bon drucken", "Bon nicht drucken" };
                    mNoSalePrint = new EnumVM<ActiveInactive>("Bei No-Sale", 
                        lst, "Legt fest, ob ein Bon gedruckt wird, wenn die No-Sale-Funktion genutzt wurde");
                    mNoSalePrint.SelectValue(Model.NoSalePrint);
                }
                return mNoSalePrint;
            }
            set
            {
                mNoSalePrint = value;
                ThrowPropertyChangedEvent("NoSalePrint");
            }
        }

        /// <summary>
        /// Backed by Model.XzReportHeaderPrint. The labels name the header choice directly, not the
        /// usual print or no-print pair.
        /// </summary>
        public EnumVM<ActiveInactive> XzReportHeaderPrint
        {
            get
            {
                if (mXzReportHeaderPrint == null)
                {
                    List<string> lst = new List<string> { "Bonkopf drucken", "Bonkopf nicht drucken" };
                    mXzReportHeaderPrint = new EnumVM<ActiveInactive>("Bei Bericht", 
                        lst, "Legt fest, ob der Bonkopf auch bei Berichten gedruckt wird");
                    mXzReportHeaderPrint.SelectValue(Model.XzReportHeaderPrint);
                }
                return mXzReportHeaderPrint;
            }
            set
            {
                mXzReportHeaderPrint = value;
                ThrowPropertyChangedEvent("XzReportHeaderPrint");
            }
        }

        /// <summary>
        /// This switch and the ones below through RefundTotalOnZReport each map one-to-one onto a
        /// Model member with the same name in ToDataTransferObject.
        /// </summary>
        public EnumVM<ActiveInactive> ZCounterPrint
        {
            get
            {
                if (mZCounterPrint == null)
                {
                    List<string> lst = new List<string> { "Drucken", "Nicht drucken" };
                    mZCounterPrint = new EnumVM<ActiveInactive>("Z-Zähler auf Berichten", 
                        lst, 
                        "Legt fest, ob der Z-Zähler auf den Berichten gedruckt wird");
                    mZCounterPrint.SelectValue(Model.ZCounterPrint);
                }
                return mZCounterPrint;
            }
            set
            {
                mZCounterPrint = value;
                ThrowPropertyChangedEvent("ZCounterPrint");
            }
        }

        public EnumVM<ActiveInactive> GtonZReportPrint
        {
            get
            {
                if (mGtonZReportPrint == null)
                {
                    List<string> lst = new List<string> { "Drucken", "Nicht drucken" };
                    mGtonZReportPrint = new EnumVM<ActiveInactive>("GT auf Z-Berichten", 
                        lst, 
                        "Legt fest, ob das GT (Grand-Total) in Berichten gedruckt wird");
                    mGtonZReportPrint.SelectValue(Model.GtonZReportPrint);
                }
                return mGtonZReportPrint;
            }
            set
            {
                mGtonZReportPrint = value;
                ThrowPropertyChangedEvent("GtonZReportPrint");
            }
        }

        /// <summary>
        /// The model member shares the property's name, PaymentMediaCounterOnZReportPrint.
        /// </summary>
        public EnumVM<ActiveInactive> PaymentMediaCounterOnZReportPrint
        {
            get
            {
                if (mPaymentMediaCounterOnZReportPrint == null)
                {
                    List<string> lst = new List<string> { "Drucken", "Nicht drucken" };
                    mPaymentMediaCounterOnZReportPrint = new EnumVM<ActiveInactive>("Zahlartzähler im Z-Bericht", 
                        lst, 
                        "Legt fest, ob ein Zähler (Anzahl Nutzung einer Zahlart) im Z-Bericht gedruckt wird");
                    mPaymentMediaCounterOnZReportPrint.SelectValue(Model.PaymentMediaCounterOnZReportPrint);
                }
                return mPaymentMediaCounterOnZReportPrint;
            }
            set
            {
                mPaymentMediaCounterOnZReportPrint = value;
                ThrowPropertyChangedEvent("PaymentMediaCounterOnZReportPrint");
            }
        }

        public EnumVM<ActiveInactive> VoidTotalOnZReport
        {
            get
            {
                if (mVoidTotalOnZReport == null)
                {
                    List<string> lst = new List<string> { "Drucken", "Nicht drucken" };
                    mVoidTotalOnZReport = new EnumVM<ActiveInactive>("Void-Total-Kennzahl in Z-Berichten", 
                        lst, 
                        "Legt fest, ob die Gesamt-Storno-Kennzahl im Finanzbericht gedruckt wird");
                    mVoidTotalOnZReport.SelectValue(Model.VoidTotalOnZReport);
                }
                return mVoidTotalOnZReport;
            }
            set
            {
                mVoidTotalOnZReport = value;
                ThrowPropertyChangedEvent("VoidTotalOnZReport");
            }
        }

        public EnumVM<ActiveInactive> RefundTotalOnZReport
        {
            get
            {
                if (mRefundTotalOnZReport == null)
                {
                    List<string> lst = new List<string> { "Drucken", "Nicht drucken" };
                    mRefundTotalOnZReport = new EnumVM<ActiveInactive>("Rüchnahme-Kennzahl", 
                        lst, "Gibt an, ob die Rücknahnme-Kennzahl im Finanzbericht gedruckt wird");
                    mRefundTotalOnZReport.SelectValue(Model.RefundTotalOnZReport);
                }
                return mRefundTotalOnZReport;
            }
            set
            {
                mRefundTotalOnZReport = value;
                ThrowPropertyChangedEvent("RefundTotalOnZReport");
            }
        }

        /// <summary>
        /// Backed by Model.SubtotalWhenSubtotalPressed. The labels name the subtotal print choice.
        /// </summary>
        public EnumVM<ActiveInactive> SubtotalWhenSubtotalPressed
        {
            get
            {
                if (mSubtotalWhenSubtotalPressed == null)
                {
                    List<string> lst = new List<string> { "Zwischensumme drucken", "Zwischensumme nicht drucken" };
                    mSubtotalWhenSubtotalPressed = new EnumVM<ActiveInactive>("Bei Funktion Zwischensumme", 
                        lst, 
                        "Legt fest, ob die Zwischensumme bei Nutzung der Zwischsummenfunktion auch auf dem Bon gedruckt wird oder nur im Display angezeigt wird");
                    mSubtotalWhenSubtotalPressed.SelectValue(Model.SubtotalWhenSubtotalPressed);
                }
                return mSubtotalWhenSubtotalPressed;
            }
            set
            {
                mSubtotalWhenSubtotalPressed = value;
                ThrowPropertyChangedEvent("SubtotalWhenSubtotalPressed");
            }
        }

        /// <summary>
        /// Loaded from Model.GraphicalHeaderPrint. ToDataTransferObject writes it back to that
        /// member.
        /// </summary>
        public EnumVM<ActiveInactive> GraphicalHeaderPrint
        {
            get
            {
                if (mGraphicalHeaderPrint == null)
                {
                    List<string> lst = new List<string> { "Drucken", "Nicht drucken" };
                    mGraphicalHeaderPrint = new EnumVM<ActiveInactive>("Graphisches Logo", 
                        lst, 
                        "Legt fest, ob das grafische Logo oben auf dem Bon gedruckt wird");
                    mGraphicalHeaderPrint.SelectValue(Model.GraphicalHeaderPrint);
                }
                return mGraphicalHeaderPrint;
            }
            set
            {
                mGraphicalHeaderPrint = value;
                ThrowPropertyChangedEvent("GraphicalHeaderPrint");
            }
        }

        /// <summary>
        /// Reads and writes the Model member spelled TaxSymbolOfRideHandSideOfAmount, which differs
        /// from this property's name. Keep that spelling on the model side when changing either
        /// end.
        /// </summary>
        public EnumVM<ActiveInactive> TaxSymbolOfRightHandSideOfAmount
        {
            get
            {
                if (mTaxSymbolOfRightHandSideOfAmount == null)
                {
                    List<string> lst = new List<string> { "Drucken", "Nicht drucken" };
                    mTaxSymbolOfRightHandSideOfAmount = new EnumVM<ActiveInactive>("Steuersymbol der Position", 
                        lst, 
                        "Legt fest, ob das Steuersymbol (S1, S2 ...) jeder Position gedruckt wird ");
                    mTaxSymbolOfRightHandSideOfAmount.SelectValue(Model.TaxSymbolOfRideHandSideOfAmount);
                }
                return mTaxSymbolOfRightHandSideOfAmount;
            }
            set
            {
                mTaxSymbolOfRightHandSideOfAmount = value;
                ThrowPropertyChangedEvent("TaxSymbolOfRightHandSideOfAmount");
            }
        }

        /// <summary>
        /// A selector over PrintPosition, not ActiveInactive. The label list is built on every read
        /// but is only passed to EnumVM when the selector is first created.
        /// </summary>
        public EnumVM<PrintPosition> TaxDetailsPrintPosition
        {
            get
            {
                List<string> lst = new List<string> { "Nach Zahlung", "Vor Zahlung" };
                if (mTaxDetailsPrintPosition == null)
                {
                    mTaxDetailsPrintPosition = new EnumVM<PrintPosition>("Steuersummen drucken", lst, 
                        "Legt fest, an welcher Stelle die Steuersummen auf der Rechnung gedruckt werden");
                    mTaxDetailsPrintPosition.SelectValue(Model.TaxDetailsPrintPosition);
                }
                return mTaxDetailsPrintPosition;
            }
            set
            {
                mTaxDetailsPrintPosition = value;
                ThrowPropertyChangedEvent("TaxDetailsPrintPosition");
            }
        }

        /// <summary>
        /// An ActiveInactive switch whose two labels read per rate versus total, not print versus
        /// no print. It is stored in Model.TaxAmountSplitPerRatePrintActivity.
        /// </summary>
        public EnumVM<ActiveInactive> TaxAmountSplitPerRatePrintActivity
        {
            get
            {
                if (mTaxAmountSplitPerRatePrintActivity == null)
                {
                    List<string> lst = new List<string> { "Pro Steueratz", "Gesamt" };
                    mTaxAmountSplitPerRatePrintActivity = new EnumVM<ActiveInactive>("Steuersummen drucken", 
                        lst, "Legt fest, ob die einzelnen Steuersummen separat gedruckt werden");
                    mTaxAmountSplitPerRatePrintActivity.SelectValue(Model.TaxAmountSplitPerRatePrintActivity);
                }
                return mTaxAmountSplitPerRatePrintActivity;
            }
            set
            {
                mTaxAmountSplitPerRatePrintActivity = value;
                ThrowPropertyChangedEvent("TaxAmountSplitPerRatePrintActivity");
            }
        }

        /// <summary>
        /// One of five tax summary switches: this one and the four that follow. Each maps to the
        /// Model member with the same name.
        /// </summary>
        public EnumVM<ActiveInactive> TotalTaxAmountPrintActivity
        {
            get
            {
                if (mTotalTaxAmountPrintActivity == null)
                {
                    List<string> lst = new List<string> { "Drucken", "Nicht drucken" };
                    mTotalTaxAmountPrintActivity = new EnumVM<ActiveInactive>("Steuer-Summe", lst, 
                        "Legt fest, ob die Steuer-Gesamt-Summe gedruckt wird");
                    mTotalTaxAmountPrintActivity.SelectValue(Model.TotalTaxAmountPrintActivity);
                }
                return mTotalTaxAmountPrintActivity;
            }
            set
            {
                mTotalTaxAmountPrintActivity = value;
                ThrowPropertyChangedEvent("TotalTaxAmountPrintActivity");
            }
        }

        public EnumVM<ActiveInactive> TaxableAmountSplitPerRatePrintActivity
        {
            get
            {
                if (mTaxableAmountSplitPerRatePrintActivity == null)
                {
                    List<string> lst = new List<string> { "Drucken", "Nicht drucken" };
                    // The help text passed here is empty, unlike the other switches.
                    mTaxableAmountSplitPerRatePrintActivity = new EnumVM<ActiveInactive>("Alle Steuersummen (Netto, Steuer, Brutto) je Steuersatz", lst, "");
                    mTaxableAmountSplitPerRatePrintActivity.SelectValue(Model.TaxableAmountSplitPerRatePrintActivity);
                }
                return mTaxableAmountSplitPerRatePrintActivity;
            }
            set
            {
                mTaxableAmountSplitPerRatePrintActivity = value;
                ThrowPropertyChangedEvent("TaxableAmountSplitPerRatePrintActivity");
            }
        }

        /// <summary>
        /// Backed by Model.TotalTaxableAmountPrintActivity. Its second label is capitalised
        /// differently from the other print switches.
        /// </summary>
        public EnumVM<ActiveInactive> TotalTaxableAmountPrintActivity
        {
            get
            {
                if (mTotalTaxableAmountPrintActivity == null)
                {
                    List<string> lst = new List<string> { "Drucken", "Nicht Drucken" };
                    if (mTotalTaxableAmountPrintActivity == null)
                    {
                        mTotalTaxableAmountPrintActivity = new EnumVM<ActiveInactive>("Brutto-Summe alle Steuersätze", 
                            lst, "Druckt die Bruttosumme über alle Steuersätze auf dem Bon");
                    }
                    mTotalTaxableAmountPrintActivity.SelectValue(Model.TotalTaxableAmountPrintActivity);
                }
                return mTotalTaxableAmountPrintActivity;
            }
            set
            {
                mTotalTaxableAmountPrintActivity = value;
                ThrowPropertyChangedEvent("TotalTaxableAmountPrintActivity");
            }
        }

        /// <summary>
        /// The per-rate net counterpart of TotalTaxableAmountOutOfTaxPrintActivity below. Each has
        /// its own Model member.
        /// </summary>
        public EnumVM<ActiveInactive> TaxableAmountOutOfTaxSplitPerRatePrintActivity
        {
            get
            {
                if (mTaxableAmountOutOfTaxSplitPerRatePrintActivity == null)
                {
                    List<string> lst = new List<string> { "Drucken", "Nicht drucken" };
                    mTaxableAmountOutOfTaxSplitPerRatePrintActivity = new EnumVM<ActiveInactive>("Alle Netto-Summen", lst, "Netto-Summe jedes Steuersatzes");
                    mTaxableAmountOutOfTaxSplitPerRatePrintActivity.SelectValue(Model.TaxableAmountOutOfTaxSplitPerRatePrintActivity);
                }
                return mTaxableAmountOutOfTaxSplitPerRatePrintActivity;
            }
            set
            {
                mTaxableAmountOutOfTaxSplitPerRatePrintActivity = value;
                ThrowPropertyChangedEvent("TaxableAmountOutOfTaxSplitPerRatePrintActivity");
            }
        }

        public EnumVM<ActiveInactive> TotalTaxableAmountOutOfTaxPrintActivity
        {
            get
            {
                if (mTotalTaxableAmountOutOfTaxPrintActivity == null)
                {
                    List<string> lst = new List<string> { "Drucken", "Nicht drucken" };
                    mTotalTaxableAmountOutOfTaxPrintActivity = new EnumVM<ActiveInactive>("Netto-Summe aller Steuersätze", 
                        lst, 
                        "Druckt die Summe über alle Steuersätze auf der Rechnung");
                    mTotalTaxableAmountOutOfTaxPrintActivity.SelectValue(Model.TotalTaxableAmountOutOfTaxPrintActivity);
                }
                return mTotalTaxableAmountOutOfTaxPrintActivity;
            }
            set
            {
                mTotalTaxableAmountOutOfTaxPrintActivity = value;
                ThrowPropertyChangedEvent("TotalTaxableAmountOutOfTaxPrintActivity");
            }
        }

        /// <summary>
        /// One of two kitchen printer selectors over different enums that share the same title
        /// string and help text. ToDataTransferObject writes both back every time, each to its own
        /// Model member.
        /// </summary>
        public EnumVM<KitchenPrinterActivity> KitchenPrinterActivity
        {
            get
            {
                if (mKitchenPrinterActivity == null)
                {
                    List<string> lst = new List<string> { "Aktiv", "Nicht aktiv" };
                    mKitchenPrinterActivity = new EnumVM<KitchenPrinterActivity>("Categorie_kitchen_printer_actitvity_setting", 
                        lst,
                        "Legt fest, welche Küchendrucker aktiviert sind. Küchendrucker 2 ist der Drucker, der am Comport 2 der Kasse angeschlossen ist. ACHTUNG: Achten sie darauf, dass der Comport auch für einen Drucker eingestellt ist.");
                    mKitchenPrinterActivity.SelectValue(Model.KitchenPrinterActivity);
                }
                return mKitchenPrinterActivity;
            }
            set
            {
                mKitchenPrinterActivity = value;
                ThrowPropertyChangedEvent("KitchenPrinterActivity");
            }
        }

        public EnumVM<KitchenPrinterActivity1810> KitchenPrinterActivity1810
        {
            get
            {
                if (mKitchenPrinterActivity1810 == null)
                {
                    // The labels differ from KitchenPrinterActivity's, and the selector is typed
                    // on KitchenPrinterActivity1810.
                    List<string> lst = new List<string> { "Nicht aktiv", "Küchendrucker 1" };
                    mKitchenPrinterActivity1810 = new EnumVM<KitchenPrinterActivity1810>("Categorie_kitchen_printer_actitvity_setting", 
                        lst, 
                        "Legt fest, welche Küchendrucker aktiviert sind. Küchendrucker 2 ist der Drucker, der am Comport 2 der Kasse angeschlossen ist. ACHTUNG: Achten sie darauf, dass der Comport auch für einen Drucker eingestellt ist.");
                    mKitchenPrinterActivity1810.SelectValue(Model.KitchenPrinterActivity1810);
                }
                return mKitchenPrinterActivity1810;
            }
            set
            {
                mKitchenPrinterActivity1810 = value;
                ThrowPropertyChangedEvent("KitchenPrinterActivity1810");
            }
        }

        /// <summary>
        /// Built once from Model.BarcodeTypes. A null DTO list gives an empty collection, while a
        /// missing Model makes the getter return null.
        /// </summary>
        public ObservableCollection<BarCodeTypeVM> BarCodeTypes
        {
            get
            {
                if (mBarCodeTypes == null && Model != null)
                {
                    mBarCodeTypes = new ObservableCollection<BarCodeTypeVM>();
                    if (Model.BarcodeTypes != null)
                    {
                        foreach (BarcodeTypeDTO dto in Model.BarcodeTypes)
                        {
                            // Each DTO gets its own BarCodeTypeVM in list order.
                            // ToDataTransferObject converts the view models back in collection
                            // order.
                            mBarCodeTypes.Add(new BarCodeTypeVM(dto));
                        }
                    }
                }
                return mBarCodeTypes;
            }
            set
            {
                mBarCodeTypes = value;
                ThrowPropertyChangedEvent("BarCodeTypes");
            }
        }

        /// <summary>
        /// The nested sections from here to ReportOptions share one pattern. Each is built from the
        /// matching Model member on first read when Model exists, cached in its field, and replaced
        /// wholesale by the setter. EqualPaymentMessages and InvoicePrintOptions vary this pattern.
        /// </summary>
        public NsKeySettingVM NsKeySetting
        {
            get
            {
                if (mNsKeySetting == null && Model != null)
                {
                    mNsKeySetting = new NsKeySettingVM(Model.NsKeySettingDTO);
                }
                return mNsKeySetting;
            }
            set
            {
                mNsKeySetting = value;
                ThrowPropertyChangedEvent("NsKeySetting");
            }
        }

        public OrderRecPrintOptionsVM OrderRecPrintOptions
        {
            get
            {
                if (mOrderRecPrintOptions == null && Model != null)
                {
                    // Built from Model.OrderReceiptPrintOptions, a member name that differs from
                    // this property's name.
                    mOrderRecPrintOptions = new OrderRecPrintOptionsVM(Model.OrderReceiptPrintOptions);
                }
                return mOrderRecPrintOptions;
            }
            set
            {
                mOrderRecPrintOptions = value;
                ThrowPropertyChangedEvent("OrderRecPrintOptions");
            }
        }

        public FinancialReportPrintOptionVM FinancialReportPrintOptions
        {
            get
            {
                if (mFinancialReportPrintOptions == null && Model != null)
                {
                    // The DTO member is the singular FinancialReportPrintOption, while the
                    // property name is plural.
                    mFinancialReportPrintOptions = new FinancialReportPrintOptionVM(Model.FinancialReportPrintOption);
                }
                return mFinancialReportPrintOptions;
            }
            set
            {
                mFinancialReportPrintOptions = value;
                ThrowPropertyChangedEvent("FinancialReportPrintOptions");
            }
        }

        public ReceiptStyleOptionsVM ReceiptStyleOptions
        {
            get
            {
                if (mReceiptStyleOptions == null && Model != null)
                {
                    mReceiptStyleOptions = new ReceiptStyleOptionsVM(Model.ReceiptStyleOptions);
                }
                return mReceiptStyleOptions;
            }
            set
            {
                mReceiptStyleOptions = value;
                ThrowPropertyChangedEvent("ReceiptStyleOptions");
            }
        }

        public GeneralSystemOptionsVM GeneralSystemOptions
        {
            get
            {
                if (mGeneralSystemOptions == null && Model != null)
                {
                    mGeneralSystemOptions = new GeneralSystemOptionsVM(Model.GeneralSystemOptions);
                }
                return mGeneralSystemOptions;
            }
            set
            {
                mGeneralSystemOptions = value;
                ThrowPropertyChangedEvent("GeneralSystemOptions");
            }
        }

        public TrackingOptionsVM TrackingOptions
        {
            get
            {
                if (mTrackingOptions == null && Model != null)
                {
                    mTrackingOptions = new TrackingOptionsVM(Model.TrackingOptions);
                }
                return mTrackingOptions;
            }
            set
            {
                mTrackingOptions = value;
                ThrowPropertyChangedEvent("TrackingOptions");
            }
        }

        public ReceiptPrintOptionsVM ReceiptPrintOptions
        {
            get
            {
                if (mReceiptPrintOptions == null && Model != null)
                {
                    mReceiptPrintOptions = new ReceiptPrintOptionsVM(Model.ReceiptPrintOptions);
                }
                return mReceiptPrintOptions;
            }
            set
            {
                mReceiptPrintOptions = value;
                ThrowPropertyChangedEvent("ReceiptPrintOptions");
            }
        }

        public TextConfigurationVM TextConfiguration
        {
            get
            {
                if (mTextConfiguration == null && Model != null)
                {
                    // Unlike most sections, this constructor also receives this view model as a
                    // second argument. ChargeDiscountKeySettings and TaxConfiguration do the same.
                    mTextConfiguration = new TextConfigurationVM(Model.TextConfiguration, this);
                }
                return mTextConfiguration;
            }
            set
            {
                mTextConfiguration = value;
                ThrowPropertyChangedEvent("TextConfiguration");
            }
        }

        public NumberHandlingSettingsVM NumberHandlingSettings
        {
            get
            {
                if (mNumberHandlingSettings == null && Model != null)
                {
                    mNumberHandlingSettings = new NumberHandlingSettingsVM(Model.NumberHandlingSettings);
                }
                return mNumberHandlingSettings;
            }
            set
            {
                mNumberHandlingSettings = value;
                ThrowPropertyChangedEvent("NumberHandlingSettings");
            }
        }

        public ComportSettingsVM ComportSettings
        {
            get
            {
                if (mComportSettings == null && Model != null)
                {
                    // Built from Model.ComPortSettings. Note the different capitalisation from
                    // this property's name.
                    mComportSettings = new ComportSettingsVM(Model.ComPortSettings);
                }
                return mComportSettings;
            }
            set
            {
                mComportSettings = value;
                ThrowPropertyChangedEvent("ComportSettings");
            }
        }

        public SystemSecuritySettingsVM SecuritySettings
        {
            get
            {
                if (mSecuritySettings == null && Model != null)
                {
                    // Built from Model.SystemSecurityOptions and written back to that member in
                    // ToDataTransferObject.
                    mSecuritySettings = new SystemSecuritySettingsVM(Model.SystemSecurityOptions);
                }
                return mSecuritySettings;
            }
            set
            {
                mSecuritySettings = value;
                ThrowPropertyChangedEvent("SecuritySettings");
            }
        }

        public ChargeDiscountKeySettingsVM ChargeDiscountKeySettings
        {
            get
            {
                if (mChargeDiscountKeySettings == null && Model != null)
                {
                    // Receives this view model as well as the DTO section, like TextConfiguration.
                    mChargeDiscountKeySettings = new ChargeDiscountKeySettingsVM(Model.ChargeDiscountKeySettings, this);
                }
                return mChargeDiscountKeySettings;
            }
            set
            {
                mChargeDiscountKeySettings = value;
                ThrowPropertyChangedEvent("ChargeDiscountKeySettings");
            }
        }

        public TaxConfigurationVM TaxConfiguration
        {
            get
            {
                if (mTaxConfiguration == null && Model != null)
                {
                    // Also receives this view model. ToDataTransferObject writes it back only
                    // under a null check.
                    mTaxConfiguration = new TaxConfigurationVM(Model.TaxConfiguration, this);
                }
                return mTaxConfiguration;
            }
            set
            {
                mTaxConfiguration = value;
                ThrowPropertyChangedEvent("TaxConfiguration");
            }
        }

        public MessageListVM HeaderText
        {
            get
            {
                if (mHeaderText == null && Model != null)
                {
                    // The width starts at 20 and is replaced by the metadata's MaxHeaderLineWidth
                    // when GetProgrammingMetadata returns an object. For example, metadata that
                    // reports 32 gives MessageListVM a width of 32, and no metadata gives 20.
                    int lMaxLineWidth = 20;
                    // The width is read only here, when the editor is first created. Metadata
                    // obtained later does not resize an editor that is already cached.
                    CashregisterProgrammingMetadata lMetadata = GetProgrammingMetadata();
                    if (lMetadata != null)
                    {
                        lMaxLineWidth = lMetadata.MaxHeaderLineWidth;
                    }
                    mHeaderText = new MessageListVM(Model.HeaderLines, lMaxLineWidth);
                }
                return mHeaderText;
            }
            set
            {
                mHeaderText = value;
                ThrowPropertyChangedEvent("HeaderText");
            }
        }

        public MessageListVM FooterText
        {
            get
            {
                if (mFooterText == null && Model != null)
                {
                    // Same default of 20 as HeaderText, but overridden by MaxFooterLineWidth, so
                    // header and footer can get different widths from the same metadata.
                    int lMaxLineWidth = 20;
                    CashregisterProgrammingMetadata lMetadata = GetProgrammingMetadata();
                    if (lMetadata != null)
                    {
                        lMaxLineWidth = lMetadata.MaxFooterLineWidth;
                    }
                    // The editor wraps Model.FooterLines. ToDataTransferObject replaces that
                    // member with the editor's ToStringList result.
                    mFooterText = new MessageListVM(Model.FooterLines, lMaxLineWidth);
                }
                return mFooterText;
            }
            set
            {
                mFooterText = value;
                ThrowPropertyChangedEvent("FooterText");
            }
        }

        public PaymentMediaKeySettingsVM PaymentMediaKeySettings
        {
            get
            {
                if (mPaymentMediaKeySettings == null && Model != null)
                {
                    mPaymentMediaKeySettings = new PaymentMediaKeySettingsVM(Model.PaymentMediaKeySettings);
                }
                return mPaymentMediaKeySettings;
            }
            set
            {
                mPaymentMediaKeySettings = value;
                ThrowPropertyChangedEvent("PaymentMediaKeySettings");
            }
        }

        public DrawerSettingVM DrawerSetting
        {
            get
            {
                if (mDrawerSetting == null && Model != null)
                {
                    mDrawerSetting = new DrawerSettingVM(Model.DrawerSetting);
                }
                return mDrawerSetting;
            }
            set
            {
                mDrawerSetting = value;
                ThrowPropertyChangedEvent("DrawerSetting");
            }
        }

        public ObservableCollection<ZReportCombinationSettingVM> ZReportCombinationSetting
        {
            get
            {
                // Built like BarCodeTypes, with one ZReportCombinationSettingVM per DTO entry. A
                // null DTO list gives an empty collection.
                if (mZReportCombinationSetting == null && Model != null)
                {
                    mZReportCombinationSetting = new ObservableCollection<ZReportCombinationSettingVM>();
                    if (Model.ZReportCombinationSetting != null)
                    {
                        foreach (ZReportCombinationSettingDTO dto in Model.ZReportCombinationSetting)
                        {
                            mZReportCombinationSetting.Add(new ZReportCombinationSettingVM(dto));
                        }
                    }
                }
                return mZReportCombinationSetting;
            }
            set
            {
                mZReportCombinationSetting = value;
                ThrowPropertyChangedEvent("ZReportCombinationSetting");
            }
        }

        public BottleReturnSettingVM BottleReturnSetting
        {
            get
            {
                if (mBottleReturnSetting == null && Model != null)
                {
                    mBottleReturnSetting = new BottleReturnSettingVM(Model.BottleReturnSetting);
                }
                return mBottleReturnSetting;
            }
            set
            {
                mBottleReturnSetting = value;
                ThrowPropertyChangedEvent("BottleReturnSetting");
            }
        }

        public DateTimeFormatSettingVM DateTimeFormatSetting
        {
            get
            {
                if (mDateTimeFormatSetting == null && Model != null)
                {
                    mDateTimeFormatSetting = new DateTimeFormatSettingVM(Model.DateTimeFormatSetting);
                }
                return mDateTimeFormatSetting;
            }
            set
            {
                mDateTimeFormatSetting = value;
                ThrowPropertyChangedEvent("DateTimeFormatSetting");
            }
        }

        /// <summary>
        /// Built from Model.CookingMessages on first read. ToDataTransferObject calls its
        /// conversion without a null check.
        /// </summary>
        public CookingMessageListVM CookingMessages {
            get
            {
                if (mCookingMessages == null && Model != null)
                {
                    mCookingMessages = new CookingMessageListVM(Model.CookingMessages);
                }
                return mCookingMessages;
            }
            set
            {
                mCookingMessages = value;
                ThrowPropertyChangedEvent("CookingMessages");
            }

        }

        /// <summary>
        /// The only section with no lazy creation. It stays null until a caller assigns it, and
        /// while it is null ToDataTransferObject leaves the contents of Model.EqualPaymentMessages
        /// as they are.
        /// </summary>
        public MessageListVM EqualPaymentMessages
        {
            get
            {
                return mEqualPaymentMessages;
            }
            set
            {
                mEqualPaymentMessages = value;
                ThrowPropertyChangedEvent("EqualPaymentMessages");
            }
        }

        public InvoicePrintOptionsVM InvoicePrintOptions
        {
            get
            {
                if (mInvoicePrintOptions == null && Model != null)
                {
                    // Assigns through the public setter, not the field, so the first read also
                    // raises a change notification for InvoicePrintOptions while the getter is
                    // running.
                    InvoicePrintOptions = new InvoicePrintOptionsVM(Model.InvoicePrintOptions );
                }
                return mInvoicePrintOptions;
            }
            set
            {
                mInvoicePrintOptions = value;
                ThrowPropertyChangedEvent("InvoicePrintOptions");
            }
        }

        public ReportOptionsVM ReportOptions
        {
            get
            {
                if (mReportOptions == null && Model != null)
                {
                    // Built from Model.ReportOptions. It is the first section ToDataTransferObject
                    // converts, under a null check.
                    mReportOptions = new ReportOptionsVM(Model.ReportOptions);
                }
                return mReportOptions;
            }
            set
            {
                mReportOptions = value;
                ThrowPropertyChangedEvent("ReportOptions");
            }
        }
        #endregion

        #region IConvertableViewModel Members

        /// <summary>
        /// Every lazy getter reads this member and ToDataTransferObject writes into it. Setting it
        /// later does not rebuild wrappers that are already cached; they keep the values they were
        /// built from.
        /// </summary>
        public CashregisterSystemConfiguration Model { get; set; }
        /// <summary>
        /// Makes sure Model is never null by replacing a null argument with a fresh
        /// CashregisterSystemConfiguration. Cached wrappers are not cleared here.
        /// </summary>
        public void SetValues(CashregisterSystemConfiguration pDto)
        {
            if (pDto == null)
            {
                pDto = new CashregisterSystemConfiguration();                
            }
            Model = pDto;
        }

        /// <summary>
        /// Writes the view state back into Model and returns that same instance, so the caller gets
        /// the DTO passed in at construction (or the empty one SetValues created), now updated. If
        /// Model is null it returns a fresh empty DTO and converts nothing.
        /// </summary>
        public CashregisterSystemConfiguration ToDataTransferObject()
        {

            if (Model == null)
            {
                return new CashregisterSystemConfiguration();
            }
            // Reading each property here builds its wrapper from Model if no view has read it yet.
            // The null checks only matter if a setter stored null, because with Model set these
            // getters return an object.
            if (this.ReportOptions != null)
            {
                Model.ReportOptions = this.ReportOptions.ToDataTransferObject();
            }
            if (this.InvoicePrintOptions != null)
            {
                Model.InvoicePrintOptions = this.InvoicePrintOptions.ToDataTransferObject();
            }
            // The model list is made non-null even when no EqualPaymentMessages editor exists.
            if (Model.EqualPaymentMessages == null)
            {
                Model.EqualPaymentMessages = new List<string>();
            }
            if (this.EqualPaymentMessages != null)
            {
                // The list is replaced in place: it is cleared, then refilled with one string per
                // MessageVM, taken from its Message, in the editor's order.
                Model.EqualPaymentMessages.Clear();
                foreach (MessageVM lMsg in this.EqualPaymentMessages)
                {
                    Model.EqualPaymentMessages.Add(lMsg.Message);
                }
            }
            if (this.DateTimeFormatSetting != null)
            {
                Model.DateTimeFormatSetting = this.DateTimeFormatSetting.ToDataTransferObject();
            }
            if (this.BottleReturnSetting != null)
            {
                Model.BottleReturnSetting = this.BottleReturnSetting.ToDataTransferObject();
            }
            // Makes sure there is a list to add to, and empties an existing one, before adding one
            // DTO per view model from ZReportCombinationSetting.
            if (Model.ZReportCombinationSetting == null)
            {
                Model.ZReportCombinationSetting = new List<ZReportCombinationSettingDTO>();
            }
            else
            {
                Model.ZReportCombinationSetting.Clear();
            }
            foreach (ZReportCombinationSettingVM zReportCombination in this.ZReportCombinationSetting)
            {
                Model.ZReportCombinationSetting.Add(zReportCombination.ToDataTransferObject());
            }
            // These conversions have no null guard. They rely on each getter returning an object,
            // which holds while Model is set and no setter has stored null.
            Model.DrawerSetting = this.DrawerSetting.ToDataTransferObject();
            Model.PaymentMediaKeySettings = this.PaymentMediaKeySettings.ToDataTransferObject();
            Model.ForeignCurrencyConfiguration = this.ForeignCurrencyConfig.ToDataTransferObject();
            // Header and footer are converted with ToStringList, not ToDataTransferObject, and
            // replace the Model's line lists.
            Model.HeaderLines = this.HeaderText.ToStringList();
            Model.FooterLines = this.FooterText.ToStringList();
            Model.ChargeDiscountKeySettings = this.ChargeDiscountKeySettings.ToDataTransferObject();
            Model.TextConfiguration = this.TextConfiguration.ToDataTransferObject();
            Model.ReceiptPrintOptions = this.ReceiptPrintOptions.ToDataTransferObject();
            Model.NumberHandlingSettings = this.NumberHandlingSettings.ToDataTransferObject();
            Model.TrackingOptions = this.TrackingOptions.ToDataTransferObject();
            Model.GeneralSystemOptions = this.GeneralSystemOptions.ToDataTransferObject();
            Model.NsKeySettingDTO = this.NsKeySetting.ToDataTransferObject();
            Model.ReceiptStyleOptions = this.ReceiptStyleOptions.ToDataTransferObject();
            Model.OrderReceiptPrintOptions = this.OrderRecPrintOptions.ToDataTransferObject();
            Model.FinancialReportPrintOption = this.FinancialReportPrintOptions.ToDataTransferObject();
            // CookingMessages returns a DTO through ToDataTransferObject like the other sections,
            // even though the type's name describes a list.
            Model.CookingMessages = this.CookingMessages.ToDataTransferObject();
            Model.ComPortSettings = this.ComportSettings.ToDataTransferObject();
            Model.SystemSecurityOptions = this.SecuritySettings.ToDataTransferObject();
            Model.ReceiptStyleOptions = this.ReceiptStyleOptions.ToDataTransferObject();

            // Enum switches are copied with GetEnum, which returns the current selection. This
            // includes the warning beep selectors that SetJournalMode may have disabled.
            Model.GraphicalHeaderPrint = this.GraphicalHeaderPrint.GetEnum();
            Model.DatePrintActivity = this.DatePrintActivity.GetEnum();
            Model.TimePrintActivity = this.TimePrintActivity.GetEnum();
            Model.JournalActivity = this.JournalActivity.GetEnum();
            Model.ElectronicJournalPrintMode = this.ElectronicJournalPrintMode.GetEnum();
            Model.ElectronicJournalInputMode = this.ElectronicJournalInputMode.GetEnum();
            Model.WarningBeepFullElectronicJournalAtStart = this.WarningBeepFullElectronicJournalAtStart.GetEnum();
            // The property WarningBeepAtFullJournalAtEnd feeds the Model member
            // WarningBeepFullElectronicJournalAtEnd.
            Model.WarningBeepFullElectronicJournalAtEnd = this.WarningBeepAtFullJournalAtEnd.GetEnum();
            Model.ZeroPriceRegistration = this.ZeroPriceRegistration.GetEnum();
            Model.TaxCalculationMode = this.TaxCalculationMode.GetEnum();
            Model.EuropeanRoundingMode = this.EuropeanRoundingMode.GetEnum();
            Model.FractionRoundingMode = this.FractionRoundingMode.GetEnum();
            Model.OpenOnNoSale = this.OpenOnNoSale.GetEnum();
            Model.MultipleReceiptActivity = this.MultipleReceiptActivity.GetEnum();
            Model.LineDistanceMode = this.LineDistanceMode.GetEnum();
            Model.ZeroSkipOnZ1Z2Report = this.ZeroSkipOnZ1Z2Report.GetEnum();
            Model.PrinterFontSize = this.PrinterFontSize.GetEnum();
            Model.ElectronicJournalPrintMode = this.ElectronicJournalPrintMode.GetEnum();
            Model.PowerSaveMode = this.PowerSaveMode.GetEnum();
            Model.SubtotalWhenSubtotalPressed = this.SubtotalWhenSubtotalPressed.GetEnum();
            // The property name is spelled Right and the Model member is spelled Ride, matching
            // how the getter reads it.
            Model.TaxSymbolOfRideHandSideOfAmount = this.TaxSymbolOfRightHandSideOfAmount.GetEnum();
            Model.TaxDetailsPrintPosition = this.TaxDetailsPrintPosition.GetEnum();
            Model.TaxAmountSplitPerRatePrintActivity = this.TaxAmountSplitPerRatePrintActivity.GetEnum();
            Model.TotalTaxAmountPrintActivity = this.TotalTaxAmountPrintActivity.GetEnum();
            Model.TaxableAmountSplitPerRatePrintActivity = this.TaxableAmountSplitPerRatePrintActivity.GetEnum();
            Model.TotalTaxableAmountPrintActivity = this.TotalTaxableAmountPrintActivity.GetEnum();
            Model.TaxableAmountOutOfTaxSplitPerRatePrintActivity = this.TaxableAmountOutOfTaxSplitPerRatePrintActivity.GetEnum();
            Model.TotalTaxableAmountOutOfTaxPrintActivity = this.TotalTaxableAmountOutOfTaxPrintActivity.GetEnum();
            Model.NoSalePrint = this.NoSalePrint.GetEnum();
            Model.XzReportHeaderPrint = this.XzReportHeaderPrint.GetEnum();
            Model.ZCounterPrint = this.ZCounterPrint.GetEnum();
            Model.GtonZReportPrint = this.GtonZReportPrint.GetEnum();
            Model.PaymentMediaCounterOnZReportPrint = this.PaymentMediaCounterOnZReportPrint.GetEnum();
            Model.VoidTotalOnZReport = this.VoidTotalOnZReport.GetEnum();
            Model.RefundTotalOnZReport = this.RefundTotalOnZReport.GetEnum();
            Model.GraphicalHeaderPrint = this.GraphicalHeaderPrint.GetEnum();
            // Both kitchen printer selectors are written on every call, each into its own Model
            // member.
            Model.KitchenPrinterActivity = this.KitchenPrinterActivity.GetEnum();
            Model.KitchenPrinterActivity1810 = this.KitchenPrinterActivity1810.GetEnum();
            // BarcodeTypes is made non-null and emptied, then refilled from BarCodeTypes with one
            // DTO per view model, in collection order.
            if (Model.BarcodeTypes == null)
            {
                Model.BarcodeTypes = new List<BarcodeTypeDTO>();
            }
            Model.BarcodeTypes.Clear();
            foreach (BarCodeTypeVM barCodeType in this.BarCodeTypes)
            {
                Model.BarcodeTypes.Add(barCodeType.ToDataTransferObject());
            }
            // TaxConfiguration is written only under a null check. With Model set, its getter
            // returns an object unless a setter stored null.
            if (this.TaxConfiguration != null)
            {
                Model.TaxConfiguration=this.TaxConfiguration.ToDataTransferObject();
            }
            // The last four switches are null-checked. With Model set, their getters always return
            // a selector, because VerificationTextPrint is the only one that needs Model in order
            // to exist.
            if (this.VerificationTextPrint != null)
            {
                Model.ShowVerificationText = this.VerificationTextPrint.GetEnum();
            }
            if (this.QRCodePrint != null)
            {
                Model.QRCodePrint = this.QRCodePrint.GetEnum();
            }
            if (this.SerialHardware != null)
            {
                Model.HardwareSerialPrint = this.SerialHardware.GetEnum();
            }
            if (this.HardwareInfoAfterCashpointClosing != null)
            {
                Model.PrintHardwareInfoAfterCashpointClosing = this.HardwareInfoAfterCashpointClosing.GetEnum();
            }
            // The same instance that was updated above. Callers holding the original DTO already
            // see the changes.
            return Model;
        }

        #endregion
    }
}
