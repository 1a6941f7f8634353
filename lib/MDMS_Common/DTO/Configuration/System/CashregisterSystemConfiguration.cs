/*
 * Gathers the system settings of a register programming into one object: enum switches, lists of
 * numbered entries and text lines, and sub-setting objects. The constructor fills each list and
 * sub-setting with a new instance, but leaves the switches at their enum's zero member. Editors
 * then read and change the nested objects in place.
 */
using System.Collections.Generic;
using MDMS_Common.DTO.Configuration.System.Customization;
using MDMS_Common.DTO.Configuration.System.ForeignCurrencies;
using MDMS_Common.DTO.Configuration.System.Tax;
using MDMS_Common.Enum.ECRConfigurationSwitches;

namespace MDMS_Common.DTO.Configuration.System
{
    /// <summary>
    /// The system settings of a register's programming. A new instance holds every sub-setting
    /// and list, so the editors can read them without null checks.
    /// </summary>
    public class CashregisterSystemConfiguration
    {
        /// <summary>
        /// The promise of no nulls covers only a new instance. Every setter is public, so a caller
        /// may still assign null or another object later.
        /// </summary>
        public CashregisterSystemConfiguration()
        {
            // These lists start empty, with no placeholder entries, unlike the currency list
            // created below.
            BarcodeTypes = new List<BarcodeTypeDTO>();
            ZReportCombinationSetting = new List<ZReportCombinationSettingDTO>();
            CookingMessages = new List<CookingMessageDTO>();
            HeaderLines = new List<string>();
            FooterLines = new List<string>();
            EqualPaymentMessages = new List<string>();
            // Its own constructor adds four empty currency slots, so the currency list starts with
            // four entries.
            ForeignCurrencyConfiguration = new ForeignCurrencyConfiguration();
            NsKeySettingDTO = new NsKeySettingDTO();
            // Each object is created on its own, and no constructor here is given a reference to
            // this instance, so the order of these assignments does not matter.
            OrderReceiptPrintOptions = new OrderReceiptPrintOptionsDTO();
            FinancialReportPrintOption = new FinancialReportPrintOptionDTO();
            ReceiptStyleOptions = new ReceiptStyleOptionsDTO();
            GeneralSystemOptions = new GeneralSystemOptionsDTO();
            TrackingOptions = new TrackingOptionsDTO();
            ReceiptPrintOptions = new ReceiptPrintOptionsDTO();
            NumberHandlingSettings = new NumberHandlingSettingsDTO();
            SystemSecurityOptions = new SystemSecurityOptionsDTO();
            DrawerSetting = new DrawerSettingDTO();
            DateTimeFormatSetting = new DateTimeFormatSettingDTO();
            InvoicePrintOptions = new InvoicePrintOptionsDTO();
            ReportOptions = new ReportOptionsDTO();
            TextConfiguration = new TextConfigurationDTO();
            ComPortSettings = new ComPortSettingsDTO();
            // This object creates its own empty percent key and plus/minus key lists.
            ChargeDiscountKeySettings = new ChargeDiscountKeySettingsDTO();
            TaxConfiguration = new TaxConfigurationDTO();
            PaymentMediaKeySettings = new PaymentMediaKeySettingsDTO();
            // A new property in the Sub-settings region must also be created here, or it is null
            // on new instances and the summary's promise no longer holds.
            BottleReturnSetting = new BottleReturnSettingDTO();
        }

        #region Switches
        /// <summary>
        /// No switch is set in the constructor, so each one holds the member of its enum with value
        /// zero until a caller assigns it.
        /// </summary>
        public JournalActivity JournalActivity { get; set; }
        public ElectronicJournalInputMode ElectronicJournalInputMode { get; set; }
        public NormalCompressed ElectronicJournalPrintMode { get; set; }
        public ActiveInactive WarningBeepFullElectronicJournalAtStart { get; set; }
        public ActiveInactive WarningBeepFullElectronicJournalAtEnd { get; set; }
        public FontSize PrinterFontSize { get; set; }
        public TaxCalculationMode TaxCalculationMode { get; set; }
        public FractionRoundingMode FractionRoundingMode { get; set; }
        public EuropeanRoundingMode EuropeanRoundingMode { get; set; }
        public LineDistanceMode LineDistanceMode { get; set; }
        public PowerSaveMode PowerSaveMode { get; set; }
        public PrintPosition TaxDetailsPrintPosition { get; set; }
        public KitchenPrinterActivity KitchenPrinterActivity { get; set; }
        /// <summary>
        /// KitchenPrinterActivity and KitchenPrinterActivity1810 are stored separately with
        /// different enum types; setting one does not change the other.
        /// </summary>
        public KitchenPrinterActivity1810 KitchenPrinterActivity1810 { get; set; }
        public ActiveInactive ShowVerificationText { get; set; }
        public ActiveInactive PrintHardwareInfoAfterCashpointClosing { get; set; }
        public ActiveInactive HardwareSerialPrint { get; set; }
        public ActiveInactive QRCodePrint { get; set; }
        public ActiveInactive ZeroPriceRegistration { get; set; }
        public ActiveInactive ZeroSkipOnZ1Z2Report { get; set; }
        public ActiveInactive MultipleReceiptActivity { get; set; }
        public ActiveInactive OpenOnNoSale { get; set; }
        public ActiveInactive NoSalePrint { get; set; }
        public ActiveInactive DatePrintActivity { get; set; }
        public ActiveInactive TimePrintActivity { get; set; }
        public ActiveInactive XzReportHeaderPrint { get; set; }
        public ActiveInactive ZCounterPrint { get; set; }
        public ActiveInactive GtonZReportPrint { get; set; }
        public ActiveInactive PaymentMediaCounterOnZReportPrint { get; set; }
        public ActiveInactive VoidTotalOnZReport { get; set; }
        public ActiveInactive RefundTotalOnZReport { get; set; }
        public ActiveInactive SubtotalWhenSubtotalPressed { get; set; }
        public ActiveInactive GraphicalHeaderPrint { get; set; }
        public ActiveInactive TaxSymbolOfRideHandSideOfAmount { get; set; }
        /// <summary>
        /// The tax print switches are independent, so totals and per-rate splits are turned on and
        /// off separately.
        /// </summary>
        public ActiveInactive TaxAmountSplitPerRatePrintActivity { get; set; }
        public ActiveInactive TotalTaxAmountPrintActivity { get; set; }
        public ActiveInactive TaxableAmountSplitPerRatePrintActivity { get; set; }
        public ActiveInactive TotalTaxableAmountPrintActivity { get; set; }
        public ActiveInactive TaxableAmountOutOfTaxSplitPerRatePrintActivity { get; set; }
        public ActiveInactive TotalTaxableAmountOutOfTaxPrintActivity { get; set; }
        #endregion

        #region Lists
        /// <summary>
        /// Barcode types and cooking messages carry their own Number, so an entry's position in the
        /// list and its number are two separate values.
        /// </summary>
        public List<BarcodeTypeDTO> BarcodeTypes { get; set; }
        public List<ZReportCombinationSettingDTO> ZReportCombinationSetting { get; set; }
        public List<CookingMessageDTO> CookingMessages { get; set; }
        /// <summary>Receipt header, one entry per printed line ('~' marks bold text).</summary>
        public List<string> HeaderLines { get; set; }
        /// <summary>Receipt footer, one entry per printed line ('~' marks bold text).</summary>
        public List<string> FooterLines { get; set; }
        public List<string> EqualPaymentMessages { get; set; }
        #endregion

        #region Sub-settings
        /// <summary>
        /// Assigning another object replaces the whole currency set, including the calculation
        /// mode.
        /// </summary>
        public ForeignCurrencyConfiguration ForeignCurrencyConfiguration { get; set; }
        public NsKeySettingDTO NsKeySettingDTO { get; set; }
        public OrderReceiptPrintOptionsDTO OrderReceiptPrintOptions { get; set; }
        public FinancialReportPrintOptionDTO FinancialReportPrintOption { get; set; }
        public ReceiptStyleOptionsDTO ReceiptStyleOptions { get; set; }
        public GeneralSystemOptionsDTO GeneralSystemOptions { get; set; }
        public TrackingOptionsDTO TrackingOptions { get; set; }
        public ReceiptPrintOptionsDTO ReceiptPrintOptions { get; set; }
        public NumberHandlingSettingsDTO NumberHandlingSettings { get; set; }
        public SystemSecurityOptionsDTO SystemSecurityOptions { get; set; }
        public DrawerSettingDTO DrawerSetting { get; set; }
        public DateTimeFormatSettingDTO DateTimeFormatSetting { get; set; }
        public InvoicePrintOptionsDTO InvoicePrintOptions { get; set; }
        public ReportOptionsDTO ReportOptions { get; set; }
        /// <summary>
        /// Captions start as an empty list inside this object, so a new configuration has no
        /// caption texts.
        /// </summary>
        public TextConfigurationDTO TextConfiguration { get; set; }
        public ComPortSettingsDTO ComPortSettings { get; set; }
        public ChargeDiscountKeySettingsDTO ChargeDiscountKeySettings { get; set; }
        public TaxConfigurationDTO TaxConfiguration { get; set; }
        public PaymentMediaKeySettingsDTO PaymentMediaKeySettings { get; set; }
        /// <summary>
        /// A new instance has BottleReturnActive at YesNo's zero member and a deposit amount of
        /// zero.
        /// </summary>
        public BottleReturnSettingDTO BottleReturnSetting { get; set; }
        #endregion
    }
}
