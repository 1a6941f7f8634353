namespace MDMS_GUI.Localization {
    public partial class localization {
        
        public static string Enum_NumericAlphanumeric_Alphanumeric {
            get {
                return ResourceManager.GetString("Enum_NumericAlphanumeric_Alphanumeric", resourceCulture);
            }
        }
        
        public static string Enum_NumericAlphanumeric_Numeric {
            get {
                return ResourceManager.GetString("Enum_NumericAlphanumeric_Numeric", resourceCulture);
            }
        }
        
        public static string Enum_OkNo {
            get {
                return ResourceManager.GetString("Enum_OkNo", resourceCulture);
            }
        }
        
        public static string Enum_OkNo_No {
            get {
                return ResourceManager.GetString("Enum_OkNo_No", resourceCulture);
            }
        }
        
        public static string Enum_OkNo_Ok {
            get {
                return ResourceManager.GetString("Enum_OkNo_Ok", resourceCulture);
            }
        }
        
        public static string Enum_OkNotOk {
            get {
                return ResourceManager.GetString("Enum_OkNotOk", resourceCulture);
            }
        }
        
        public static string Enum_OkNotOk_NotOk {
            get {
                return ResourceManager.GetString("Enum_OkNotOk_NotOk", resourceCulture);
            }
        }
        
        public static string Enum_OkNotOk_Ok {
            get {
                return ResourceManager.GetString("Enum_OkNotOk_Ok", resourceCulture);
            }
        }
        
        public static string Enum_OnOff {
            get {
                return ResourceManager.GetString("Enum_OnOff", resourceCulture);
            }
        }
        
        public static string Enum_OnOff_Off {
            get {
                return ResourceManager.GetString("Enum_OnOff_Off", resourceCulture);
            }
        }
        
        public static string Enum_OnOff_On {
            get {
                return ResourceManager.GetString("Enum_OnOff_On", resourceCulture);
            }
        }
        
        public static string Enum_OpenNotOpen {
            get {
                return ResourceManager.GetString("Enum_OpenNotOpen", resourceCulture);
            }
        }
        
        public static string Enum_OpenNotOpen_NotOpen {
            get {
                return ResourceManager.GetString("Enum_OpenNotOpen_NotOpen", resourceCulture);
            }
        }
        
        public static string Enum_OpenNotOpen_Open {
            get {
                return ResourceManager.GetString("Enum_OpenNotOpen_Open", resourceCulture);
            }
        }
        
        public static string Enum_OpenPreset {
            get {
                return ResourceManager.GetString("Enum_OpenPreset", resourceCulture);
            }
        }
        
        public static string Enum_OpenPreset_OpenAndPreset {
            get {
                return ResourceManager.GetString("Enum_OpenPreset_OpenAndPreset", resourceCulture);
            }
        }
        
        public static string Enum_OpenPreset_OpenOnly {
            get {
                return ResourceManager.GetString("Enum_OpenPreset_OpenOnly", resourceCulture);
            }
        }
        
        public static string Enum_OpenPreset_PresetOnly {
            get {
                return ResourceManager.GetString("Enum_OpenPreset_PresetOnly", resourceCulture);
            }
        }
        
        public static string Enum_OrderRec {
            get {
                return ResourceManager.GetString("Enum_OrderRec", resourceCulture);
            }
        }
        
        public static string Enum_OrderRec_Group {
            get {
                return ResourceManager.GetString("Enum_OrderRec_Group", resourceCulture);
            }
        }
        
        public static string Enum_OrderRec_Item {
            get {
                return ResourceManager.GetString("Enum_OrderRec_Item", resourceCulture);
            }
        }
        
        public static string Enum_OrderRecordOutputType {
            get {
                return ResourceManager.GetString("Enum_OrderRecordOutputType", resourceCulture);
            }
        }
        
        public static string Enum_OrderRecordOutputType_KitchenPrinter1 {
            get {
                return ResourceManager.GetString("Enum_OrderRecordOutputType_KitchenPrinter1", resourceCulture);
            }
        }
        
        public static string Enum_OrderRecordOutputType_KitchenPrinter2 {
            get {
                return ResourceManager.GetString("Enum_OrderRecordOutputType_KitchenPrinter2", resourceCulture);
            }
        }
        
        public static string Enum_OrderRecordOutputType_Receipt {
            get {
                return ResourceManager.GetString("Enum_OrderRecordOutputType_Receipt", resourceCulture);
            }
        }
        
        public static string Enum_OutputLocation {
            get {
                return ResourceManager.GetString("Enum_OutputLocation", resourceCulture);
            }
        }
        
        public static string Enum_OutputLocation_KitchenPrinterOne {
            get {
                return ResourceManager.GetString("Enum_OutputLocation_KitchenPrinterOne", resourceCulture);
            }
        }
        
        public static string Enum_OutputLocation_KitchenPrinterTwo {
            get {
                return ResourceManager.GetString("Enum_OutputLocation_KitchenPrinterTwo", resourceCulture);
            }
        }
        
        public static string Enum_OutputLocation_None {
            get {
                return ResourceManager.GetString("Enum_OutputLocation_None", resourceCulture);
            }
        }
        
        public static string Enum_OutputLocation_ReceiptPrinter {
            get {
                return ResourceManager.GetString("Enum_OutputLocation_ReceiptPrinter", resourceCulture);
            }
        }
        
        public static string Enum_OutputLocation1280 {
            get {
                return ResourceManager.GetString("Enum_OutputLocation1280", resourceCulture);
            }
        }
        
        public static string Enum_OutputLocation1280_KitchenPrinterOne {
            get {
                return ResourceManager.GetString("Enum_OutputLocation1280_KitchenPrinterOne", resourceCulture);
            }
        }
        
        public static string Enum_OutputLocation1280_None {
            get {
                return ResourceManager.GetString("Enum_OutputLocation1280_None", resourceCulture);
            }
        }
        
        public static string Enum_OutputLocation1280_ReceiptPrinter {
            get {
                return ResourceManager.GetString("Enum_OutputLocation1280_ReceiptPrinter", resourceCulture);
            }
        }
        
        public static string Enum_PasswordRegionType {
            get {
                return ResourceManager.GetString("Enum_PasswordRegionType", resourceCulture);
            }
        }
        
        public static string Enum_PasswordRegionType_Configurator {
            get {
                return ResourceManager.GetString("Enum_PasswordRegionType_Configurator", resourceCulture);
            }
        }
        
        public static string Enum_PasswordRegionType_DataLoader {
            get {
                return ResourceManager.GetString("Enum_PasswordRegionType_DataLoader", resourceCulture);
            }
        }
        
        public static string Enum_PasswordRegionType_Export {
            get {
                return ResourceManager.GetString("Enum_PasswordRegionType_Export", resourceCulture);
            }
        }
        
        public static string Enum_PasswordRegionType_JournalViewer {
            get {
                return ResourceManager.GetString("Enum_PasswordRegionType_JournalViewer", resourceCulture);
            }
        }
        
        public static string Enum_PasswordRegionType_ManufacturerPassword {
            get {
                return ResourceManager.GetString("Enum_PasswordRegionType_ManufacturerPassword", resourceCulture);
            }
        }
        
        public static string Enum_PasswordRegionType_Master {
            get {
                return ResourceManager.GetString("Enum_PasswordRegionType_Master", resourceCulture);
            }
        }
        
        public static string Enum_PaymentMediaKeyType {
            get {
                return ResourceManager.GetString("Enum_PaymentMediaKeyType", resourceCulture);
            }
        }
        
        public static string Enum_PaymentMediaKeyType_Card {
            get {
                return ResourceManager.GetString("Enum_PaymentMediaKeyType_Card", resourceCulture);
            }
        }
        
        public static string Enum_PaymentMediaKeyType_Cash {
            get {
                return ResourceManager.GetString("Enum_PaymentMediaKeyType_Cash", resourceCulture);
            }
        }
        
        public static string Enum_PaymentMediaKeyType_Change {
            get {
                return ResourceManager.GetString("Enum_PaymentMediaKeyType_Change", resourceCulture);
            }
        }
        
        public static string Enum_PaymentMediaKeyType_Check {
            get {
                return ResourceManager.GetString("Enum_PaymentMediaKeyType_Check", resourceCulture);
            }
        }
        
        public static string Enum_PaymentMediaKeyType_Coupon {
            get {
                return ResourceManager.GetString("Enum_PaymentMediaKeyType_Coupon", resourceCulture);
            }
        }
        
        public static string Enum_PaymentMediaKeyType_Credit {
            get {
                return ResourceManager.GetString("Enum_PaymentMediaKeyType_Credit", resourceCulture);
            }
        }
        
        public static string Enum_PaymentType {
            get {
                return ResourceManager.GetString("Enum_PaymentType", resourceCulture);
            }
        }
        
        public static string Enum_PaymentType_Card {
            get {
                return ResourceManager.GetString("Enum_PaymentType_Card", resourceCulture);
            }
        }
        
        public static string Enum_PaymentType_Cash {
            get {
                return ResourceManager.GetString("Enum_PaymentType_Cash", resourceCulture);
            }
        }
        
        public static string Enum_PaymentType_Check {
            get {
                return ResourceManager.GetString("Enum_PaymentType_Check", resourceCulture);
            }
        }
        
        public static string Enum_PaymentType_Coupon {
            get {
                return ResourceManager.GetString("Enum_PaymentType_Coupon", resourceCulture);
            }
        }
        
        public static string Enum_PaymentType_Credit1 {
            get {
                return ResourceManager.GetString("Enum_PaymentType_Credit1", resourceCulture);
            }
        }
        
        public static string Enum_PaymentType_Credit2 {
            get {
                return ResourceManager.GetString("Enum_PaymentType_Credit2", resourceCulture);
            }
        }
        
        public static string Enum_PaymentType_Credit3 {
            get {
                return ResourceManager.GetString("Enum_PaymentType_Credit3", resourceCulture);
            }
        }
        
        public static string Enum_PaymentType_Credit4 {
            get {
                return ResourceManager.GetString("Enum_PaymentType_Credit4", resourceCulture);
            }
        }
        
        public static string Enum_PaymentType_Credit5 {
            get {
                return ResourceManager.GetString("Enum_PaymentType_Credit5", resourceCulture);
            }
        }
        
        public static string Enum_PaymentType_ForeignCurrency1 {
            get {
                return ResourceManager.GetString("Enum_PaymentType_ForeignCurrency1", resourceCulture);
            }
        }
        
        public static string Enum_PaymentType_ForeignCurrency2 {
            get {
                return ResourceManager.GetString("Enum_PaymentType_ForeignCurrency2", resourceCulture);
            }
        }
        
        public static string Enum_PaymentType_ForeignCurrency3 {
            get {
                return ResourceManager.GetString("Enum_PaymentType_ForeignCurrency3", resourceCulture);
            }
        }
        
        public static string Enum_PaymentType_ForeignCurrency4 {
            get {
                return ResourceManager.GetString("Enum_PaymentType_ForeignCurrency4", resourceCulture);
            }
        }
        
        public static string Enum_PaymentType_MediaTotal {
            get {
                return ResourceManager.GetString("Enum_PaymentType_MediaTotal", resourceCulture);
            }
        }
        
        public static string Enum_PlusMinus {
            get {
                return ResourceManager.GetString("Enum_PlusMinus", resourceCulture);
            }
        }
        
        public static string Enum_PlusMinus_Minus {
            get {
                return ResourceManager.GetString("Enum_PlusMinus_Minus", resourceCulture);
            }
        }
        
        public static string Enum_PlusMinus_Plus {
            get {
                return ResourceManager.GetString("Enum_PlusMinus_Plus", resourceCulture);
            }
        }
        
        public static string Enum_PLUType {
            get {
                return ResourceManager.GetString("Enum_PLUType", resourceCulture);
            }
        }
        
        public static string Enum_PLUType_Condiment {
            get {
                return ResourceManager.GetString("Enum_PLUType_Condiment", resourceCulture);
            }
        }
        
        public static string Enum_PLUType_CondimentAllowed {
            get {
                return ResourceManager.GetString("Enum_PLUType_CondimentAllowed", resourceCulture);
            }
        }
        
        public static string Enum_PLUType_Normal {
            get {
                return ResourceManager.GetString("Enum_PLUType_Normal", resourceCulture);
            }
        }
        
        public static string Enum_PLUType_Preparation {
            get {
                return ResourceManager.GetString("Enum_PLUType_Preparation", resourceCulture);
            }
        }
        
        public static string Enum_PositiveNegative {
            get {
                return ResourceManager.GetString("Enum_PositiveNegative", resourceCulture);
            }
        }
        
        public static string Enum_PositiveNegative_Negative {
            get {
                return ResourceManager.GetString("Enum_PositiveNegative_Negative", resourceCulture);
            }
        }
        
        public static string Enum_PositiveNegative_Positive {
            get {
                return ResourceManager.GetString("Enum_PositiveNegative_Positive", resourceCulture);
            }
        }
        
        public static string Enum_PowerSaveMode {
            get {
                return ResourceManager.GetString("Enum_PowerSaveMode", resourceCulture);
            }
        }
        
        public static string Enum_PowerSaveMode_FiveteenMinutes {
            get {
                return ResourceManager.GetString("Enum_PowerSaveMode_FiveteenMinutes", resourceCulture);
            }
        }
        
        public static string Enum_PowerSaveMode_Off {
            get {
                return ResourceManager.GetString("Enum_PowerSaveMode_Off", resourceCulture);
            }
        }
        
        public static string Enum_PowerSaveMode_SixtyMinutes {
            get {
                return ResourceManager.GetString("Enum_PowerSaveMode_SixtyMinutes", resourceCulture);
            }
        }
        
        public static string Enum_PowerSaveMode_ThirtyMinutes {
            get {
                return ResourceManager.GetString("Enum_PowerSaveMode_ThirtyMinutes", resourceCulture);
            }
        }
        
        public static string Enum_PriceLevel {
            get {
                return ResourceManager.GetString("Enum_PriceLevel", resourceCulture);
            }
        }
        
        public static string Enum_PriceLevel_Price1 {
            get {
                return ResourceManager.GetString("Enum_PriceLevel_Price1", resourceCulture);
            }
        }
        
        public static string Enum_PriceLevel_Price2 {
            get {
                return ResourceManager.GetString("Enum_PriceLevel_Price2", resourceCulture);
            }
        }
        
        public static string Enum_PriceLevel_Price3 {
            get {
                return ResourceManager.GetString("Enum_PriceLevel_Price3", resourceCulture);
            }
        }
        
        public static string Enum_PricePrintType {
            get {
                return ResourceManager.GetString("Enum_PricePrintType", resourceCulture);
            }
        }
        
        public static string Enum_PricePrintType_NoPrint {
            get {
                return ResourceManager.GetString("Enum_PricePrintType_NoPrint", resourceCulture);
            }
        }
        
        public static string Enum_PricePrintType_TotalAmount {
            get {
                return ResourceManager.GetString("Enum_PricePrintType_TotalAmount", resourceCulture);
            }
        }
        
        public static string Enum_PricePrintType_UnitPrice {
            get {
                return ResourceManager.GetString("Enum_PricePrintType_UnitPrice", resourceCulture);
            }
        }
        
        public static string Enum_PrintNotPrint {
            get {
                return ResourceManager.GetString("Enum_PrintNotPrint", resourceCulture);
            }
        }
        
        public static string Enum_PrintNotPrint_NotPrint {
            get {
                return ResourceManager.GetString("Enum_PrintNotPrint_NotPrint", resourceCulture);
            }
        }
        
        public static string Enum_PrintNotPrint_Print {
            get {
                return ResourceManager.GetString("Enum_PrintNotPrint_Print", resourceCulture);
            }
        }
        
        public static string Enum_PrintOutputLocation {
            get {
                return ResourceManager.GetString("Enum_PrintOutputLocation", resourceCulture);
            }
        }
        
        public static string Enum_PrintOutputLocation_Print {
            get {
                return ResourceManager.GetString("Enum_PrintOutputLocation_Print", resourceCulture);
            }
        }
        
        public static string Enum_PrintOutputLocation_SDCard {
            get {
                return ResourceManager.GetString("Enum_PrintOutputLocation_SDCard", resourceCulture);
            }
        }
        
        public static string Enum_PrintOutputLocation_SdCardAndPrint {
            get {
                return ResourceManager.GetString("Enum_PrintOutputLocation_SdCardAndPrint", resourceCulture);
            }
        }
        
        public static string Enum_PrintPosition {
            get {
                return ResourceManager.GetString("Enum_PrintPosition", resourceCulture);
            }
        }
        
        public static string Enum_PrintPosition_AfterTenderAmount {
            get {
                return ResourceManager.GetString("Enum_PrintPosition_AfterTenderAmount", resourceCulture);
            }
        }
        
        public static string Enum_PrintPosition_BeforeTotalAmount {
            get {
                return ResourceManager.GetString("Enum_PrintPosition_BeforeTotalAmount", resourceCulture);
            }
        }
        
        public static string Enum_RamAllocationTotalizer {
            get {
                return ResourceManager.GetString("Enum_RamAllocationTotalizer", resourceCulture);
            }
        }
        
        public static string Enum_RamAllocationTotalizer_WithoutPluGranTotalPluTotals {
            get {
                return ResourceManager.GetString("Enum_RamAllocationTotalizer_WithoutPluGranTotalPluTotals", resourceCulture);
            }
        }
        
        public static string Enum_RamAllocationTotalizer_WithPluDepartmentTotals {
            get {
                return ResourceManager.GetString("Enum_RamAllocationTotalizer_WithPluDepartmentTotals", resourceCulture);
            }
        }
        
        public static string Enum_RamAllocationTotalizer_WithPluGranTotalPluTotals {
            get {
                return ResourceManager.GetString("Enum_RamAllocationTotalizer_WithPluGranTotalPluTotals", resourceCulture);
            }
        }
        
        public static string Enum_RamAllocationTotalizer_WitoutPluDepartmentTotals {
            get {
                return ResourceManager.GetString("Enum_RamAllocationTotalizer_WitoutPluDepartmentTotals", resourceCulture);
            }
        }
        
        public static string Enum_RealTimeTransactionEnd {
            get {
                return ResourceManager.GetString("Enum_RealTimeTransactionEnd", resourceCulture);
            }
        }
        
        public static string Enum_RealTimeTransactionEnd_RealTime {
            get {
                return ResourceManager.GetString("Enum_RealTimeTransactionEnd_RealTime", resourceCulture);
            }
        }
        
        public static string Enum_RealTimeTransactionEnd_TransactionOut {
            get {
                return ResourceManager.GetString("Enum_RealTimeTransactionEnd_TransactionOut", resourceCulture);
            }
        }
        
        public static string Enum_RegistrationPositionType {
            get {
                return ResourceManager.GetString("Enum_RegistrationPositionType", resourceCulture);
            }
        }
        
        public static string Enum_RegistrationPositionType_Department {
            get {
                return ResourceManager.GetString("Enum_RegistrationPositionType_Department", resourceCulture);
            }
        }
        
        public static string Enum_RegistrationPositionType_Plu {
            get {
                return ResourceManager.GetString("Enum_RegistrationPositionType_Plu", resourceCulture);
            }
        }
        
        public static string Enum_ReleaseStadiumEnum {
            get {
                return ResourceManager.GetString("Enum_ReleaseStadiumEnum", resourceCulture);
            }
        }
        
        public static string Enum_ReleaseStadiumEnum_Alpha {
            get {
                return ResourceManager.GetString("Enum_ReleaseStadiumEnum_Alpha", resourceCulture);
            }
        }
        
        public static string Enum_ReleaseStadiumEnum_Beta {
            get {
                return ResourceManager.GetString("Enum_ReleaseStadiumEnum_Beta", resourceCulture);
            }
        }
        
        public static string Enum_ReleaseStadiumEnum_Release {
            get {
                return ResourceManager.GetString("Enum_ReleaseStadiumEnum_Release", resourceCulture);
            }
        }
        
        public static string Enum_ReportType {
            get {
                return ResourceManager.GetString("Enum_ReportType", resourceCulture);
            }
        }
        
        public static string Enum_ReportType_Artificial {
            get {
                return ResourceManager.GetString("Enum_ReportType_Artificial", resourceCulture);
            }
        }
        
        public static string Enum_ReportType_X1 {
            get {
                return ResourceManager.GetString("Enum_ReportType_X1", resourceCulture);
            }
        }
        
        public static string Enum_ReportType_X2 {
            get {
                return ResourceManager.GetString("Enum_ReportType_X2", resourceCulture);
            }
        }
        
        public static string Enum_ReportType_Z1 {
            get {
                return ResourceManager.GetString("Enum_ReportType_Z1", resourceCulture);
            }
        }
        
        public static string Enum_ReportType_Z2 {
            get {
                return ResourceManager.GetString("Enum_ReportType_Z2", resourceCulture);
            }
        }
        
        public static string Enum_SalesOnlyAllTransaction {
            get {
                return ResourceManager.GetString("Enum_SalesOnlyAllTransaction", resourceCulture);
            }
        }
        
        public static string Enum_SalesOnlyAllTransaction_AllTransaction {
            get {
                return ResourceManager.GetString("Enum_SalesOnlyAllTransaction_AllTransaction", resourceCulture);
            }
        }
        
        public static string Enum_SalesOnlyAllTransaction_SalesOnly {
            get {
                return ResourceManager.GetString("Enum_SalesOnlyAllTransaction_SalesOnly", resourceCulture);
            }
        }
        
        public static string Enum_SalesOnlyAllTransition {
            get {
                return ResourceManager.GetString("Enum_SalesOnlyAllTransition", resourceCulture);
            }
        }
        
        public static string Enum_SalesOnlyAllTransition_AllTransition {
            get {
                return ResourceManager.GetString("Enum_SalesOnlyAllTransition_AllTransition", resourceCulture);
            }
        }
        
        public static string Enum_SalesOnlyAllTransition_SalesOnly {
            get {
                return ResourceManager.GetString("Enum_SalesOnlyAllTransition_SalesOnly", resourceCulture);
            }
        }
        
        public static string Enum_ShiftType {
            get {
                return ResourceManager.GetString("Enum_ShiftType", resourceCulture);
            }
        }
        
        public static string Enum_ShiftType_ItemEntry {
            get {
                return ResourceManager.GetString("Enum_ShiftType_ItemEntry", resourceCulture);
            }
        }
        
        public static string Enum_ShiftType_Stay {
            get {
                return ResourceManager.GetString("Enum_ShiftType_Stay", resourceCulture);
            }
        }
        
        public static string Enum_ShiftType_Transaction {
            get {
                return ResourceManager.GetString("Enum_ShiftType_Transaction", resourceCulture);
            }
        }
        
        public static string Enum_SizeType {
            get {
                return ResourceManager.GetString("Enum_SizeType", resourceCulture);
            }
        }
        
        public static string Enum_SizeType_StaticSize {
            get {
                return ResourceManager.GetString("Enum_SizeType_StaticSize", resourceCulture);
            }
        }
        
        public static string Enum_SizeType_VariableSize {
            get {
                return ResourceManager.GetString("Enum_SizeType_VariableSize", resourceCulture);
            }
        }
        
        public static string Enum_SoftwareVersion {
            get {
                return ResourceManager.GetString("Enum_SoftwareVersion", resourceCulture);
            }
        }
        
        public static string Enum_SoftwareVersion_NotSet {
            get {
                return ResourceManager.GetString("Enum_SoftwareVersion_NotSet", resourceCulture);
            }
        }
        
        public static string Enum_SoftwareVersion_Professional {
            get {
                return ResourceManager.GetString("Enum_SoftwareVersion_Professional", resourceCulture);
            }
        }
        
        public static string Enum_SoftwareVersion_Standard {
            get {
                return ResourceManager.GetString("Enum_SoftwareVersion_Standard", resourceCulture);
            }
        }
        
        public static string Enum_SortType {
            get {
                return ResourceManager.GetString("Enum_SortType", resourceCulture);
            }
        }
        
        public static string Enum_SortType_ByDate {
            get {
                return ResourceManager.GetString("Enum_SortType_ByDate", resourceCulture);
            }
        }
        
        public static string Enum_SortType_ByReceiptNumber {
            get {
                return ResourceManager.GetString("Enum_SortType_ByReceiptNumber", resourceCulture);
            }
        }
        
        public static string Enum_SoundNoSound {
            get {
                return ResourceManager.GetString("Enum_SoundNoSound", resourceCulture);
            }
        }
        
        public static string Enum_SoundNoSound_NoSound {
            get {
                return ResourceManager.GetString("Enum_SoundNoSound_NoSound", resourceCulture);
            }
        }
        
        public static string Enum_SoundNoSound_Sound {
            get {
                return ResourceManager.GetString("Enum_SoundNoSound_Sound", resourceCulture);
            }
        }
        
        public static string Enum_SquareMeterSplitPrice {
            get {
                return ResourceManager.GetString("Enum_SquareMeterSplitPrice", resourceCulture);
            }
        }
        
        public static string Enum_SquareMeterSplitPrice_SplitPrice {
            get {
                return ResourceManager.GetString("Enum_SquareMeterSplitPrice_SplitPrice", resourceCulture);
            }
        }
        
        public static string Enum_SquareMeterSplitPrice_SquareMeter {
            get {
                return ResourceManager.GetString("Enum_SquareMeterSplitPrice_SquareMeter", resourceCulture);
            }
        }
        
        public static string Enum_StoreNotStore {
            get {
                return ResourceManager.GetString("Enum_StoreNotStore", resourceCulture);
            }
        }
        
        public static string Enum_StoreNotStore_NotStore {
            get {
                return ResourceManager.GetString("Enum_StoreNotStore_NotStore", resourceCulture);
            }
        }
        
        public static string Enum_StoreNotStore_Store {
            get {
                return ResourceManager.GetString("Enum_StoreNotStore_Store", resourceCulture);
            }
        }
        
        public static string Enum_TaxCalculationMode {
            get {
                return ResourceManager.GetString("Enum_TaxCalculationMode", resourceCulture);
            }
        }
        
        public static string Enum_TaxCalculationMode_AddOnTax {
            get {
                return ResourceManager.GetString("Enum_TaxCalculationMode_AddOnTax", resourceCulture);
            }
        }
        
        public static string Enum_TaxCalculationMode_None {
            get {
                return ResourceManager.GetString("Enum_TaxCalculationMode_None", resourceCulture);
            }
        }
        
        public static string Enum_TaxCalculationMode_VATCalculation {
            get {
                return ResourceManager.GetString("Enum_TaxCalculationMode_VATCalculation", resourceCulture);
            }
        }
        
        public static string Enum_TaxPrintPosition {
            get {
                return ResourceManager.GetString("Enum_TaxPrintPosition", resourceCulture);
            }
        }
        
        public static string Enum_TaxPrintPosition_AfterPayment {
            get {
                return ResourceManager.GetString("Enum_TaxPrintPosition_AfterPayment", resourceCulture);
            }
        }
        
        public static string Enum_TaxPrintPosition_BeforeTotal {
            get {
                return ResourceManager.GetString("Enum_TaxPrintPosition_BeforeTotal", resourceCulture);
            }
        }
        
        public static string Enum_TaxRate {
            get {
                return ResourceManager.GetString("Enum_TaxRate", resourceCulture);
            }
        }
        
        public static string Enum_TaxRate_Tax1 {
            get {
                return ResourceManager.GetString("Enum_TaxRate_Tax1", resourceCulture);
            }
        }
        
        public static string Enum_TaxRate_Tax2 {
            get {
                return ResourceManager.GetString("Enum_TaxRate_Tax2", resourceCulture);
            }
        }
        
        public static string Enum_TaxRate_Tax3 {
            get {
                return ResourceManager.GetString("Enum_TaxRate_Tax3", resourceCulture);
            }
        }
        
        public static string Enum_TaxRate_Tax4 {
            get {
                return ResourceManager.GetString("Enum_TaxRate_Tax4", resourceCulture);
            }
        }
        
        public static string Enum_TaxStatus {
            get {
                return ResourceManager.GetString("Enum_TaxStatus", resourceCulture);
            }
        }
        
        public static string Enum_TaxStatus_NonTaxable {
            get {
                return ResourceManager.GetString("Enum_TaxStatus_NonTaxable", resourceCulture);
            }
        }
        
        public static string Enum_TaxStatus_Taxable {
            get {
                return ResourceManager.GetString("Enum_TaxStatus_Taxable", resourceCulture);
            }
        }
        
        public static string Enum_TimeFormat {
            get {
                return ResourceManager.GetString("Enum_TimeFormat", resourceCulture);
            }
        }
        
        public static string Enum_TimeFormat_TwelveHours {
            get {
                return ResourceManager.GetString("Enum_TimeFormat_TwelveHours", resourceCulture);
            }
        }
        
        public static string Enum_TimeFormat_TwentyFourHours {
            get {
                return ResourceManager.GetString("Enum_TimeFormat_TwentyFourHours", resourceCulture);
            }
        }
        
        public static string Enum_TransactionTicket {
            get {
                return ResourceManager.GetString("Enum_TransactionTicket", resourceCulture);
            }
        }
        
        public static string Enum_TransactionTicket_Ticket {
            get {
                return ResourceManager.GetString("Enum_TransactionTicket_Ticket", resourceCulture);
            }
        }
        
        public static string Enum_TransactionTicket_Transaction {
            get {
                return ResourceManager.GetString("Enum_TransactionTicket_Transaction", resourceCulture);
            }
        }
        
        public static string Enum_UnitPriceSymbol {
            get {
                return ResourceManager.GetString("Enum_UnitPriceSymbol", resourceCulture);
            }
        }
        
        public static string Enum_UnitPriceSymbol_Att {
            get {
                return ResourceManager.GetString("Enum_UnitPriceSymbol_Att", resourceCulture);
            }
        }
        
        public static string Enum_UnitPriceSymbol_Space {
            get {
                return ResourceManager.GetString("Enum_UnitPriceSymbol_Space", resourceCulture);
            }
        }
        
        public static string Enum_UnitWeight {
            get {
                return ResourceManager.GetString("Enum_UnitWeight", resourceCulture);
            }
        }
        
        public static string Enum_UnitWeight_Gram {
            get {
                return ResourceManager.GetString("Enum_UnitWeight_Gram", resourceCulture);
            }
        }
        
        public static string Enum_UnitWeight_Oz {
            get {
                return ResourceManager.GetString("Enum_UnitWeight_Oz", resourceCulture);
            }
        }
        
        public static string Enum_ValidationType {
            get {
                return ResourceManager.GetString("Enum_ValidationType", resourceCulture);
            }
        }
        
        public static string Enum_ValidationType_FinancialReportRecalculation {
            get {
                return ResourceManager.GetString("Enum_ValidationType_FinancialReportRecalculation", resourceCulture);
            }
        }
        
        public static string Enum_ViewSize {
            get {
                return ResourceManager.GetString("Enum_ViewSize", resourceCulture);
            }
        }
        
        public static string Enum_ViewSize_Long {
            get {
                return ResourceManager.GetString("Enum_ViewSize_Long", resourceCulture);
            }
        }
        
        public static string Enum_ViewSize_Short {
            get {
                return ResourceManager.GetString("Enum_ViewSize_Short", resourceCulture);
            }
        }
        
        public static string Enum_WithWithout {
            get {
                return ResourceManager.GetString("Enum_WithWithout", resourceCulture);
            }
        }
        
        public static string Enum_WithWithout_With {
            get {
                return ResourceManager.GetString("Enum_WithWithout_With", resourceCulture);
            }
        }
        
        public static string Enum_WithWithout_Without {
            get {
                return ResourceManager.GetString("Enum_WithWithout_Without", resourceCulture);
            }
        }
        
        public static string Enum_YesNo {
            get {
                return ResourceManager.GetString("Enum_YesNo", resourceCulture);
            }
        }
        
        public static string Enum_YesNo_No {
            get {
                return ResourceManager.GetString("Enum_YesNo_No", resourceCulture);
            }
        }
        
        public static string Enum_YesNo_Yes {
            get {
                return ResourceManager.GetString("Enum_YesNo_Yes", resourceCulture);
            }
        }
        
        public static string EnumLabel_AutoSignOff {
            get {
                return ResourceManager.GetString("EnumLabel_AutoSignOff", resourceCulture);
            }
        }
        
        public static string EnumLabel_ClerkChangeSetting {
            get {
                return ResourceManager.GetString("EnumLabel_ClerkChangeSetting", resourceCulture);
            }
        }
        
        public static string EnumLabel_ClerkEntryType {
            get {
                return ResourceManager.GetString("EnumLabel_ClerkEntryType", resourceCulture);
            }
        }
        
        public static string EnumLabel_LoginEachTransaction {
            get {
                return ResourceManager.GetString("EnumLabel_LoginEachTransaction", resourceCulture);
            }
        }
        
        public static string EnumLabel_SystemActivity {
            get {
                return ResourceManager.GetString("EnumLabel_SystemActivity", resourceCulture);
            }
        }
    }
}
