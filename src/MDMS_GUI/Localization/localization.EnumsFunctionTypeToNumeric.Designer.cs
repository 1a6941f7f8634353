namespace MDMS_GUI.Localization {
    public partial class localization {
        
        public static string Enum_FunctionType_General {
            get {
                return ResourceManager.GetString("Enum_FunctionType_General", resourceCulture);
            }
        }
        
        public static string Enum_FunctionType_PluFix {
            get {
                return ResourceManager.GetString("Enum_FunctionType_PluFix", resourceCulture);
            }
        }
        
        public static string Enum_HalfPint {
            get {
                return ResourceManager.GetString("Enum_HalfPint", resourceCulture);
            }
        }
        
        public static string Enum_HalfPint_HalfPint1 {
            get {
                return ResourceManager.GetString("Enum_HalfPint_HalfPint1", resourceCulture);
            }
        }
        
        public static string Enum_HalfPint_HalfPint2 {
            get {
                return ResourceManager.GetString("Enum_HalfPint_HalfPint2", resourceCulture);
            }
        }
        
        public static string Enum_HalfPint_HalfPint3 {
            get {
                return ResourceManager.GetString("Enum_HalfPint_HalfPint3", resourceCulture);
            }
        }
        
        public static string Enum_HalfPint_HalfPint4 {
            get {
                return ResourceManager.GetString("Enum_HalfPint_HalfPint4", resourceCulture);
            }
        }
        
        public static string Enum_HalfPint_HalfPint5 {
            get {
                return ResourceManager.GetString("Enum_HalfPint_HalfPint5", resourceCulture);
            }
        }
        
        public static string Enum_Halo {
            get {
                return ResourceManager.GetString("Enum_Halo", resourceCulture);
            }
        }
        
        public static string Enum_Halo_FiveDigits {
            get {
                return ResourceManager.GetString("Enum_Halo_FiveDigits", resourceCulture);
            }
        }
        
        public static string Enum_Halo_FourDigits {
            get {
                return ResourceManager.GetString("Enum_Halo_FourDigits", resourceCulture);
            }
        }
        
        public static string Enum_Halo_NoLimit {
            get {
                return ResourceManager.GetString("Enum_Halo_NoLimit", resourceCulture);
            }
        }
        
        public static string Enum_Halo_OneDigit {
            get {
                return ResourceManager.GetString("Enum_Halo_OneDigit", resourceCulture);
            }
        }
        
        public static string Enum_Halo_SevenDigits {
            get {
                return ResourceManager.GetString("Enum_Halo_SevenDigits", resourceCulture);
            }
        }
        
        public static string Enum_Halo_SixDigits {
            get {
                return ResourceManager.GetString("Enum_Halo_SixDigits", resourceCulture);
            }
        }
        
        public static string Enum_Halo_ThreeDigits {
            get {
                return ResourceManager.GetString("Enum_Halo_ThreeDigits", resourceCulture);
            }
        }
        
        public static string Enum_Halo_TwoDigits {
            get {
                return ResourceManager.GetString("Enum_Halo_TwoDigits", resourceCulture);
            }
        }
        
        public static string Enum_HeightType1 {
            get {
                return ResourceManager.GetString("Enum_HeightType1", resourceCulture);
            }
        }
        
        public static string Enum_HeightType2 {
            get {
                return ResourceManager.GetString("Enum_HeightType2", resourceCulture);
            }
        }
        
        public static string Enum_HourRange {
            get {
                return ResourceManager.GetString("Enum_HourRange", resourceCulture);
            }
        }
        
        public static string Enum_HourRange_EightUntilNine {
            get {
                return ResourceManager.GetString("Enum_HourRange_EightUntilNine", resourceCulture);
            }
        }
        
        public static string Enum_HourRange_EigthteenUntilNineteen {
            get {
                return ResourceManager.GetString("Enum_HourRange_EigthteenUntilNineteen", resourceCulture);
            }
        }
        
        public static string Enum_HourRange_ElevenUntilTwelve {
            get {
                return ResourceManager.GetString("Enum_HourRange_ElevenUntilTwelve", resourceCulture);
            }
        }
        
        public static string Enum_HourRange_FiveteenUntilSixteen {
            get {
                return ResourceManager.GetString("Enum_HourRange_FiveteenUntilSixteen", resourceCulture);
            }
        }
        
        public static string Enum_HourRange_FiveUntilSix {
            get {
                return ResourceManager.GetString("Enum_HourRange_FiveUntilSix", resourceCulture);
            }
        }
        
        public static string Enum_HourRange_FourteenUntilFiveteen {
            get {
                return ResourceManager.GetString("Enum_HourRange_FourteenUntilFiveteen", resourceCulture);
            }
        }
        
        public static string Enum_HourRange_FourUntilFive {
            get {
                return ResourceManager.GetString("Enum_HourRange_FourUntilFive", resourceCulture);
            }
        }
        
        public static string Enum_HourRange_NineteenUntilTwenty {
            get {
                return ResourceManager.GetString("Enum_HourRange_NineteenUntilTwenty", resourceCulture);
            }
        }
        
        public static string Enum_HourRange_NineUntilTen {
            get {
                return ResourceManager.GetString("Enum_HourRange_NineUntilTen", resourceCulture);
            }
        }
        
        public static string Enum_HourRange_OneUntilTwo {
            get {
                return ResourceManager.GetString("Enum_HourRange_OneUntilTwo", resourceCulture);
            }
        }
        
        public static string Enum_HourRange_SeventeenUntilEigthteen {
            get {
                return ResourceManager.GetString("Enum_HourRange_SeventeenUntilEigthteen", resourceCulture);
            }
        }
        
        public static string Enum_HourRange_SevenUntilEigth {
            get {
                return ResourceManager.GetString("Enum_HourRange_SevenUntilEigth", resourceCulture);
            }
        }
        
        public static string Enum_HourRange_SixteenUntilSeventeen {
            get {
                return ResourceManager.GetString("Enum_HourRange_SixteenUntilSeventeen", resourceCulture);
            }
        }
        
        public static string Enum_HourRange_SixUntilSeven {
            get {
                return ResourceManager.GetString("Enum_HourRange_SixUntilSeven", resourceCulture);
            }
        }
        
        public static string Enum_HourRange_TenUntilEleven {
            get {
                return ResourceManager.GetString("Enum_HourRange_TenUntilEleven", resourceCulture);
            }
        }
        
        public static string Enum_HourRange_ThirteenUntilFourteen {
            get {
                return ResourceManager.GetString("Enum_HourRange_ThirteenUntilFourteen", resourceCulture);
            }
        }
        
        public static string Enum_HourRange_ThreeUntilFour {
            get {
                return ResourceManager.GetString("Enum_HourRange_ThreeUntilFour", resourceCulture);
            }
        }
        
        public static string Enum_HourRange_TwelveUntilThirteen {
            get {
                return ResourceManager.GetString("Enum_HourRange_TwelveUntilThirteen", resourceCulture);
            }
        }
        
        public static string Enum_HourRange_TwentyOneUntilTwentyTwo {
            get {
                return ResourceManager.GetString("Enum_HourRange_TwentyOneUntilTwentyTwo", resourceCulture);
            }
        }
        
        public static string Enum_HourRange_TwentyThreeUntilTwentyFour {
            get {
                return ResourceManager.GetString("Enum_HourRange_TwentyThreeUntilTwentyFour", resourceCulture);
            }
        }
        
        public static string Enum_HourRange_TwentyTwoUntilTwentyThree {
            get {
                return ResourceManager.GetString("Enum_HourRange_TwentyTwoUntilTwentyThree", resourceCulture);
            }
        }
        
        public static string Enum_HourRange_TwentyUntilTwentyOne {
            get {
                return ResourceManager.GetString("Enum_HourRange_TwentyUntilTwentyOne", resourceCulture);
            }
        }
        
        public static string Enum_HourRange_TwoUntilThree {
            get {
                return ResourceManager.GetString("Enum_HourRange_TwoUntilThree", resourceCulture);
            }
        }
        
        public static string Enum_HourRange_ZeroUntilOne {
            get {
                return ResourceManager.GetString("Enum_HourRange_ZeroUntilOne", resourceCulture);
            }
        }
        
        public static string Enum_InformationType {
            get {
                return ResourceManager.GetString("Enum_InformationType", resourceCulture);
            }
        }
        
        public static string Enum_InformationType_Amount {
            get {
                return ResourceManager.GetString("Enum_InformationType_Amount", resourceCulture);
            }
        }
        
        public static string Enum_InformationType_Coupon {
            get {
                return ResourceManager.GetString("Enum_InformationType_Coupon", resourceCulture);
            }
        }
        
        public static string Enum_InformationType_ItemCount {
            get {
                return ResourceManager.GetString("Enum_InformationType_ItemCount", resourceCulture);
            }
        }
        
        public static string Enum_InformationType_Weight {
            get {
                return ResourceManager.GetString("Enum_InformationType_Weight", resourceCulture);
            }
        }
        
        public static string Enum_InternalExternal {
            get {
                return ResourceManager.GetString("Enum_InternalExternal", resourceCulture);
            }
        }
        
        public static string Enum_InternalExternal_External {
            get {
                return ResourceManager.GetString("Enum_InternalExternal_External", resourceCulture);
            }
        }
        
        public static string Enum_InternalExternal_Internal {
            get {
                return ResourceManager.GetString("Enum_InternalExternal_Internal", resourceCulture);
            }
        }
        
        public static string Enum_JournalActivity {
            get {
                return ResourceManager.GetString("Enum_JournalActivity", resourceCulture);
            }
        }
        
        public static string Enum_JournalActivity_Dynamic {
            get {
                return ResourceManager.GetString("Enum_JournalActivity_Dynamic", resourceCulture);
            }
        }
        
        public static string Enum_JournalActivity_Standard {
            get {
                return ResourceManager.GetString("Enum_JournalActivity_Standard", resourceCulture);
            }
        }
        
        public static string Enum_JournalAnalysisIntervalType {
            get {
                return ResourceManager.GetString("Enum_JournalAnalysisIntervalType", resourceCulture);
            }
        }
        
        public static string Enum_JournalAnalysisIntervalType_Group {
            get {
                return ResourceManager.GetString("Enum_JournalAnalysisIntervalType_Group", resourceCulture);
            }
        }
        
        public static string Enum_JournalAnalysisIntervalType_TimeInterval {
            get {
                return ResourceManager.GetString("Enum_JournalAnalysisIntervalType_TimeInterval", resourceCulture);
            }
        }
        
        public static string Enum_JournalAnalysisType {
            get {
                return ResourceManager.GetString("Enum_JournalAnalysisType", resourceCulture);
            }
        }
        
        public static string Enum_JournalAnalysisType_DepartmentReport {
            get {
                return ResourceManager.GetString("Enum_JournalAnalysisType_DepartmentReport", resourceCulture);
            }
        }
        
        public static string Enum_JournalAnalysisType_DirectDepartmentReport {
            get {
                return ResourceManager.GetString("Enum_JournalAnalysisType_DirectDepartmentReport", resourceCulture);
            }
        }
        
        public static string Enum_JournalAnalysisType_FinancialReport {
            get {
                return ResourceManager.GetString("Enum_JournalAnalysisType_FinancialReport", resourceCulture);
            }
        }
        
        public static string Enum_JournalAnalysisType_PluReport {
            get {
                return ResourceManager.GetString("Enum_JournalAnalysisType_PluReport", resourceCulture);
            }
        }
        
        public static string Enum_KeyboardKeyContentType {
            get {
                return ResourceManager.GetString("Enum_KeyboardKeyContentType", resourceCulture);
            }
        }
        
        public static string Enum_KeyboardKeyContentType_Department {
            get {
                return ResourceManager.GetString("Enum_KeyboardKeyContentType_Department", resourceCulture);
            }
        }
        
        public static string Enum_KeyboardKeyContentType_Function {
            get {
                return ResourceManager.GetString("Enum_KeyboardKeyContentType_Function", resourceCulture);
            }
        }
        
        public static string Enum_KeyboardKeyContentType_Plu {
            get {
                return ResourceManager.GetString("Enum_KeyboardKeyContentType_Plu", resourceCulture);
            }
        }
        
        public static string Enum_KeyboardKeyType {
            get {
                return ResourceManager.GetString("Enum_KeyboardKeyType", resourceCulture);
            }
        }
        
        public static string Enum_KeyboardKeyType_ArrowDown {
            get {
                return ResourceManager.GetString("Enum_KeyboardKeyType_ArrowDown", resourceCulture);
            }
        }
        
        public static string Enum_KeyboardKeyType_ArrowLeft {
            get {
                return ResourceManager.GetString("Enum_KeyboardKeyType_ArrowLeft", resourceCulture);
            }
        }
        
        public static string Enum_KeyboardKeyType_ArrowRight {
            get {
                return ResourceManager.GetString("Enum_KeyboardKeyType_ArrowRight", resourceCulture);
            }
        }
        
        public static string Enum_KeyboardKeyType_ArrowUp {
            get {
                return ResourceManager.GetString("Enum_KeyboardKeyType_ArrowUp", resourceCulture);
            }
        }
        
        public static string Enum_KeyboardKeyType_Clear {
            get {
                return ResourceManager.GetString("Enum_KeyboardKeyType_Clear", resourceCulture);
            }
        }
        
        public static string Enum_KeyboardKeyType_ClerkChange {
            get {
                return ResourceManager.GetString("Enum_KeyboardKeyType_ClerkChange", resourceCulture);
            }
        }
        
        public static string Enum_KeyboardKeyType_Delete {
            get {
                return ResourceManager.GetString("Enum_KeyboardKeyType_Delete", resourceCulture);
            }
        }
        
        public static string Enum_KeyboardKeyType_Enter {
            get {
                return ResourceManager.GetString("Enum_KeyboardKeyType_Enter", resourceCulture);
            }
        }
        
        public static string Enum_KeyboardKeyType_Escape {
            get {
                return ResourceManager.GetString("Enum_KeyboardKeyType_Escape", resourceCulture);
            }
        }
        
        public static string Enum_KeyboardKeyType_KeyNotExist {
            get {
                return ResourceManager.GetString("Enum_KeyboardKeyType_KeyNotExist", resourceCulture);
            }
        }
        
        public static string Enum_KeyboardKeyType_Next {
            get {
                return ResourceManager.GetString("Enum_KeyboardKeyType_Next", resourceCulture);
            }
        }
        
        public static string Enum_KeyboardKeyType_NumberKeyDoubleZero {
            get {
                return ResourceManager.GetString("Enum_KeyboardKeyType_NumberKeyDoubleZero", resourceCulture);
            }
        }
        
        public static string Enum_KeyboardKeyType_NumberKeyEight {
            get {
                return ResourceManager.GetString("Enum_KeyboardKeyType_NumberKeyEight", resourceCulture);
            }
        }
        
        public static string Enum_KeyboardKeyType_NumberKeyFive {
            get {
                return ResourceManager.GetString("Enum_KeyboardKeyType_NumberKeyFive", resourceCulture);
            }
        }
        
        public static string Enum_KeyboardKeyType_NumberKeyFour {
            get {
                return ResourceManager.GetString("Enum_KeyboardKeyType_NumberKeyFour", resourceCulture);
            }
        }
        
        public static string Enum_KeyboardKeyType_NumberKeyNine {
            get {
                return ResourceManager.GetString("Enum_KeyboardKeyType_NumberKeyNine", resourceCulture);
            }
        }
        
        public static string Enum_KeyboardKeyType_NumberKeyOne {
            get {
                return ResourceManager.GetString("Enum_KeyboardKeyType_NumberKeyOne", resourceCulture);
            }
        }
        
        public static string Enum_KeyboardKeyType_NumberKeyPoint {
            get {
                return ResourceManager.GetString("Enum_KeyboardKeyType_NumberKeyPoint", resourceCulture);
            }
        }
        
        public static string Enum_KeyboardKeyType_NumberKeySeven {
            get {
                return ResourceManager.GetString("Enum_KeyboardKeyType_NumberKeySeven", resourceCulture);
            }
        }
        
        public static string Enum_KeyboardKeyType_NumberKeySix {
            get {
                return ResourceManager.GetString("Enum_KeyboardKeyType_NumberKeySix", resourceCulture);
            }
        }
        
        public static string Enum_KeyboardKeyType_NumberKeyThree {
            get {
                return ResourceManager.GetString("Enum_KeyboardKeyType_NumberKeyThree", resourceCulture);
            }
        }
        
        public static string Enum_KeyboardKeyType_NumberKeyTwo {
            get {
                return ResourceManager.GetString("Enum_KeyboardKeyType_NumberKeyTwo", resourceCulture);
            }
        }
        
        public static string Enum_KeyboardKeyType_NumberKeyZero {
            get {
                return ResourceManager.GetString("Enum_KeyboardKeyType_NumberKeyZero", resourceCulture);
            }
        }
        
        public static string Enum_KeyboardKeyType_PluLevel1 {
            get {
                return ResourceManager.GetString("Enum_KeyboardKeyType_PluLevel1", resourceCulture);
            }
        }
        
        public static string Enum_KeyboardKeyType_PluLevel2 {
            get {
                return ResourceManager.GetString("Enum_KeyboardKeyType_PluLevel2", resourceCulture);
            }
        }
        
        public static string Enum_KeyboardKeyType_PluLevel3 {
            get {
                return ResourceManager.GetString("Enum_KeyboardKeyType_PluLevel3", resourceCulture);
            }
        }
        
        public static string Enum_KeyboardKeyType_ReceiptForward {
            get {
                return ResourceManager.GetString("Enum_KeyboardKeyType_ReceiptForward", resourceCulture);
            }
        }
        
        public static string Enum_KeyboardKeyType_ReceiptOnOff {
            get {
                return ResourceManager.GetString("Enum_KeyboardKeyType_ReceiptOnOff", resourceCulture);
            }
        }
        
        public static string Enum_KeyboardKeyType_Subtotal {
            get {
                return ResourceManager.GetString("Enum_KeyboardKeyType_Subtotal", resourceCulture);
            }
        }
        
        public static string Enum_KeyboardKeyType_Variable {
            get {
                return ResourceManager.GetString("Enum_KeyboardKeyType_Variable", resourceCulture);
            }
        }
        
        public static string Enum_KeyboardType {
            get {
                return ResourceManager.GetString("Enum_KeyboardType", resourceCulture);
            }
        }
        
        public static string Enum_KeyboardType_Flat {
            get {
                return ResourceManager.GetString("Enum_KeyboardType_Flat", resourceCulture);
            }
        }
        
        public static string Enum_KeyboardType_Hub {
            get {
                return ResourceManager.GetString("Enum_KeyboardType_Hub", resourceCulture);
            }
        }
        
        public static string Enum_KeyboardType_Unknown {
            get {
                return ResourceManager.GetString("Enum_KeyboardType_Unknown", resourceCulture);
            }
        }
        
        public static string Enum_KitchenPrinterActivity {
            get {
                return ResourceManager.GetString("Enum_KitchenPrinterActivity", resourceCulture);
            }
        }
        
        public static string Enum_KitchenPrinterActivity_Inactive {
            get {
                return ResourceManager.GetString("Enum_KitchenPrinterActivity_Inactive", resourceCulture);
            }
        }
        
        public static string Enum_KitchenPrinterActivity_KitchenPrinter1Active {
            get {
                return ResourceManager.GetString("Enum_KitchenPrinterActivity_KitchenPrinter1Active", resourceCulture);
            }
        }
        
        public static string Enum_KitchenPrinterActivity_KitchenPrinter2Active {
            get {
                return ResourceManager.GetString("Enum_KitchenPrinterActivity_KitchenPrinter2Active", resourceCulture);
            }
        }
        
        public static string Enum_KitchenPrinterActivity_Printer1And2Active {
            get {
                return ResourceManager.GetString("Enum_KitchenPrinterActivity_Printer1And2Active", resourceCulture);
            }
        }
        
        public static string Enum_KitchenPrinterActivity1810 {
            get {
                return ResourceManager.GetString("Enum_KitchenPrinterActivity1810", resourceCulture);
            }
        }
        
        public static string Enum_KitchenPrinterActivity1810_Inactive {
            get {
                return ResourceManager.GetString("Enum_KitchenPrinterActivity1810_Inactive", resourceCulture);
            }
        }
        
        public static string Enum_KitchenPrinterActivity1810_KitchenPrinterOne {
            get {
                return ResourceManager.GetString("Enum_KitchenPrinterActivity1810_KitchenPrinterOne", resourceCulture);
            }
        }
        
        public static string Enum_Language {
            get {
                return ResourceManager.GetString("Enum_Language", resourceCulture);
            }
        }
        
        public static string Enum_Language_English {
            get {
                return ResourceManager.GetString("Enum_Language_English", resourceCulture);
            }
        }
        
        public static string Enum_Language_German {
            get {
                return ResourceManager.GetString("Enum_Language_German", resourceCulture);
            }
        }
        
        public static string Enum_LineDistanceMode {
            get {
                return ResourceManager.GetString("Enum_LineDistanceMode", resourceCulture);
            }
        }
        
        public static string Enum_LineDistanceMode_One {
            get {
                return ResourceManager.GetString("Enum_LineDistanceMode_One", resourceCulture);
            }
        }
        
        public static string Enum_LineDistanceMode_OneFivty {
            get {
                return ResourceManager.GetString("Enum_LineDistanceMode_OneFivty", resourceCulture);
            }
        }
        
        public static string Enum_LineDistanceMode_OneSeventyFive {
            get {
                return ResourceManager.GetString("Enum_LineDistanceMode_OneSeventyFive", resourceCulture);
            }
        }
        
        public static string Enum_LineDistanceMode_OneTwentyFive {
            get {
                return ResourceManager.GetString("Enum_LineDistanceMode_OneTwentyFive", resourceCulture);
            }
        }
        
        public static string Enum_LineDistanceMode_Two {
            get {
                return ResourceManager.GetString("Enum_LineDistanceMode_Two", resourceCulture);
            }
        }
        
        public static string Enum_LineDistanceMode_TwoFivty {
            get {
                return ResourceManager.GetString("Enum_LineDistanceMode_TwoFivty", resourceCulture);
            }
        }
        
        public static string Enum_LineDistanceMode_TwoSeventyFive {
            get {
                return ResourceManager.GetString("Enum_LineDistanceMode_TwoSeventyFive", resourceCulture);
            }
        }
        
        public static string Enum_LineDistanceMode_TwoTwentyFive {
            get {
                return ResourceManager.GetString("Enum_LineDistanceMode_TwoTwentyFive", resourceCulture);
            }
        }
        
        public static string Enum_LineDistanceMode_ZeroFifty {
            get {
                return ResourceManager.GetString("Enum_LineDistanceMode_ZeroFifty", resourceCulture);
            }
        }
        
        public static string Enum_LineDistanceMode_ZeroSeventyFive {
            get {
                return ResourceManager.GetString("Enum_LineDistanceMode_ZeroSeventyFive", resourceCulture);
            }
        }
        
        public static string Enum_LoadingState {
            get {
                return ResourceManager.GetString("Enum_LoadingState", resourceCulture);
            }
        }
        
        public static string Enum_LoadingState_IsLoaded {
            get {
                return ResourceManager.GetString("Enum_LoadingState_IsLoaded", resourceCulture);
            }
        }
        
        public static string Enum_LoadingState_Loading {
            get {
                return ResourceManager.GetString("Enum_LoadingState_Loading", resourceCulture);
            }
        }
        
        public static string Enum_LoadingState_NotLoaded {
            get {
                return ResourceManager.GetString("Enum_LoadingState_NotLoaded", resourceCulture);
            }
        }
        
        public static string Enum_ManualAuto {
            get {
                return ResourceManager.GetString("Enum_ManualAuto", resourceCulture);
            }
        }
        
        public static string Enum_ManualAuto_Auto {
            get {
                return ResourceManager.GetString("Enum_ManualAuto_Auto", resourceCulture);
            }
        }
        
        public static string Enum_ManualAuto_Manual {
            get {
                return ResourceManager.GetString("Enum_ManualAuto_Manual", resourceCulture);
            }
        }
        
        public static string Enum_Manufacturer {
            get {
                return ResourceManager.GetString("Enum_Manufacturer", resourceCulture);
            }
        }
        
        public static string Enum_Manufacturer_Gallalia {
            get {
                return ResourceManager.GetString("Enum_Manufacturer_Gallalia", resourceCulture);
            }
        }
        
        public static string Enum_Manufacturer_Obnevel {
            get {
                return ResourceManager.GetString("Enum_Manufacturer_Obnevel", resourceCulture);
            }
        }
        
        public static string Enum_Manufacturer_Unknown {
            get {
                return ResourceManager.GetString("Enum_Manufacturer_Unknown", resourceCulture);
            }
        }
        
        public static string Enum_MemorySharing {
            get {
                return ResourceManager.GetString("Enum_MemorySharing", resourceCulture);
            }
        }
        
        public static string Enum_MemorySharing_FivehundredPLU {
            get {
                return ResourceManager.GetString("Enum_MemorySharing_FivehundredPLU", resourceCulture);
            }
        }
        
        public static string Enum_MemorySharing_ThousendPLU {
            get {
                return ResourceManager.GetString("Enum_MemorySharing_ThousendPLU", resourceCulture);
            }
        }
        
        public static string Enum_MemorySharing_TwohundredPLU {
            get {
                return ResourceManager.GetString("Enum_MemorySharing_TwohundredPLU", resourceCulture);
            }
        }
        
        public static string Enum_MemorySharing_ZeroPLU {
            get {
                return ResourceManager.GetString("Enum_MemorySharing_ZeroPLU", resourceCulture);
            }
        }
        
        public static string Enum_Module {
            get {
                return ResourceManager.GetString("Enum_Module", resourceCulture);
            }
        }
        
        public static string Enum_Module_CashRegisterEditor {
            get {
                return ResourceManager.GetString("Enum_Module_CashRegisterEditor", resourceCulture);
            }
        }
        
        public static string Enum_Module_Configurator {
            get {
                return ResourceManager.GetString("Enum_Module_Configurator", resourceCulture);
            }
        }
        
        public static string Enum_Module_DataAnalysis {
            get {
                return ResourceManager.GetString("Enum_Module_DataAnalysis", resourceCulture);
            }
        }
        
        public static string Enum_Module_ECRDataLoader {
            get {
                return ResourceManager.GetString("Enum_Module_ECRDataLoader", resourceCulture);
            }
        }
        
        public static string Enum_Module_Export {
            get {
                return ResourceManager.GetString("Enum_Module_Export", resourceCulture);
            }
        }
        
        public static string Enum_Module_Feedback {
            get {
                return ResourceManager.GetString("Enum_Module_Feedback", resourceCulture);
            }
        }
        
        public static string Enum_Module_JournalValidation {
            get {
                return ResourceManager.GetString("Enum_Module_JournalValidation", resourceCulture);
            }
        }
        
        public static string Enum_Module_JournalViewer {
            get {
                return ResourceManager.GetString("Enum_Module_JournalViewer", resourceCulture);
            }
        }
        
        public static string Enum_Module_MainMenu {
            get {
                return ResourceManager.GetString("Enum_Module_MainMenu", resourceCulture);
            }
        }
        
        public static string Enum_Module_MainScreen {
            get {
                return ResourceManager.GetString("Enum_Module_MainScreen", resourceCulture);
            }
        }
        
        public static string Enum_Module_None {
            get {
                return ResourceManager.GetString("Enum_Module_None", resourceCulture);
            }
        }
        
        public static string Enum_Module_SoftwareConfiguration {
            get {
                return ResourceManager.GetString("Enum_Module_SoftwareConfiguration", resourceCulture);
            }
        }
        
        public static string Enum_Module_SoftwareUpdater {
            get {
                return ResourceManager.GetString("Enum_Module_SoftwareUpdater", resourceCulture);
            }
        }
        
        public static string Enum_Module_Support {
            get {
                return ResourceManager.GetString("Enum_Module_Support", resourceCulture);
            }
        }
        
        public static string Enum_Module_ToolsSelection {
            get {
                return ResourceManager.GetString("Enum_Module_ToolsSelection", resourceCulture);
            }
        }
        
        public static string Enum_MonthFormat {
            get {
                return ResourceManager.GetString("Enum_MonthFormat", resourceCulture);
            }
        }
        
        public static string Enum_MonthFormat_Alphanumeric {
            get {
                return ResourceManager.GetString("Enum_MonthFormat_Alphanumeric", resourceCulture);
            }
        }
        
        public static string Enum_MonthFormat_Numeric {
            get {
                return ResourceManager.GetString("Enum_MonthFormat_Numeric", resourceCulture);
            }
        }
        
        public static string Enum_MultiplicationSymbol {
            get {
                return ResourceManager.GetString("Enum_MultiplicationSymbol", resourceCulture);
            }
        }
        
        public static string Enum_MultiplicationSymbol_Cross {
            get {
                return ResourceManager.GetString("Enum_MultiplicationSymbol_Cross", resourceCulture);
            }
        }
        
        public static string Enum_MultiplicationSymbol_Star {
            get {
                return ResourceManager.GetString("Enum_MultiplicationSymbol_Star", resourceCulture);
            }
        }
        
        public static string Enum_Multiplier {
            get {
                return ResourceManager.GetString("Enum_Multiplier", resourceCulture);
            }
        }
        
        public static string Enum_Multiplier_Hundred {
            get {
                return ResourceManager.GetString("Enum_Multiplier_Hundred", resourceCulture);
            }
        }
        
        public static string Enum_Multiplier_One {
            get {
                return ResourceManager.GetString("Enum_Multiplier_One", resourceCulture);
            }
        }
        
        public static string Enum_Multiplier_Ten {
            get {
                return ResourceManager.GetString("Enum_Multiplier_Ten", resourceCulture);
            }
        }
        
        public static string Enum_Multiplier_Thousend {
            get {
                return ResourceManager.GetString("Enum_Multiplier_Thousend", resourceCulture);
            }
        }
        
        public static string Enum_NoLimitOnlyOnce {
            get {
                return ResourceManager.GetString("Enum_NoLimitOnlyOnce", resourceCulture);
            }
        }
        
        public static string Enum_NoLimitOnlyOnce_NoLimit {
            get {
                return ResourceManager.GetString("Enum_NoLimitOnlyOnce_NoLimit", resourceCulture);
            }
        }
        
        public static string Enum_NoLimitOnlyOnce_OnlyOnce {
            get {
                return ResourceManager.GetString("Enum_NoLimitOnlyOnce_OnlyOnce", resourceCulture);
            }
        }
        
        public static string Enum_NormalCompressed {
            get {
                return ResourceManager.GetString("Enum_NormalCompressed", resourceCulture);
            }
        }
        
        public static string Enum_NormalCompressed_Compressed {
            get {
                return ResourceManager.GetString("Enum_NormalCompressed_Compressed", resourceCulture);
            }
        }
        
        public static string Enum_NormalCompressed_Normal {
            get {
                return ResourceManager.GetString("Enum_NormalCompressed_Normal", resourceCulture);
            }
        }
        
        public static string Enum_NormalDoubleHeightCompressed {
            get {
                return ResourceManager.GetString("Enum_NormalDoubleHeightCompressed", resourceCulture);
            }
        }
        
        public static string Enum_NormalDoubleHeightCompressed_Compressed {
            get {
                return ResourceManager.GetString("Enum_NormalDoubleHeightCompressed_Compressed", resourceCulture);
            }
        }
        
        public static string Enum_NormalDoubleHeightCompressed_DoubleHeight {
            get {
                return ResourceManager.GetString("Enum_NormalDoubleHeightCompressed_DoubleHeight", resourceCulture);
            }
        }
        
        public static string Enum_NormalDoubleHeightCompressed_Normal {
            get {
                return ResourceManager.GetString("Enum_NormalDoubleHeightCompressed_Normal", resourceCulture);
            }
        }
        
        public static string Enum_NormalReversed {
            get {
                return ResourceManager.GetString("Enum_NormalReversed", resourceCulture);
            }
        }
        
        public static string Enum_NormalReversed_Normal {
            get {
                return ResourceManager.GetString("Enum_NormalReversed_Normal", resourceCulture);
            }
        }
        
        public static string Enum_NormalReversed_Reversed {
            get {
                return ResourceManager.GetString("Enum_NormalReversed_Reversed", resourceCulture);
            }
        }
        
        public static string Enum_NormalSingle {
            get {
                return ResourceManager.GetString("Enum_NormalSingle", resourceCulture);
            }
        }
        
        public static string Enum_NormalSingle_Normal {
            get {
                return ResourceManager.GetString("Enum_NormalSingle_Normal", resourceCulture);
            }
        }
        
        public static string Enum_NormalSingle_Single {
            get {
                return ResourceManager.GetString("Enum_NormalSingle_Single", resourceCulture);
            }
        }
        
        public static string Enum_NumericAlphanumeric {
            get {
                return ResourceManager.GetString("Enum_NumericAlphanumeric", resourceCulture);
            }
        }
    }
}
