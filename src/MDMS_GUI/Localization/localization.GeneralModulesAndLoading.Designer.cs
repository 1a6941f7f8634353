namespace MDMS_GUI.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class localization {

        public static string General_Bold_Help {
            get {
                return ResourceManager.GetString("General_Bold_Help", resourceCulture);
            }
        }
        
        public static string General_Cancel {
            get {
                return ResourceManager.GetString("General_Cancel", resourceCulture);
            }
        }
        
        public static string General_Caption {
            get {
                return ResourceManager.GetString("General_Caption", resourceCulture);
            }
        }
        
        public static string General_CashRegister {
            get {
                return ResourceManager.GetString("General_CashRegister", resourceCulture);
            }
        }
        
        public static string General_CashRegisterDescription {
            get {
                return ResourceManager.GetString("General_CashRegisterDescription", resourceCulture);
            }
        }
        
        public static string General_CashRegisterName {
            get {
                return ResourceManager.GetString("General_CashRegisterName", resourceCulture);
            }
        }
        
        public static string General_CashregisterNumber {
            get {
                return ResourceManager.GetString("General_CashregisterNumber", resourceCulture);
            }
        }
        
        public static string General_CashRegisterSerial {
            get {
                return ResourceManager.GetString("General_CashRegisterSerial", resourceCulture);
            }
        }
        
        public static string General_ChangeName {
            get {
                return ResourceManager.GetString("General_ChangeName", resourceCulture);
            }
        }
        
        public static string General_ChargeDiscount {
            get {
                return ResourceManager.GetString("General_ChargeDiscount", resourceCulture);
            }
        }
        
        public static string General_ChooseAnExistingECRToIntegrateTo {
            get {
                return ResourceManager.GetString("General_ChooseAnExistingECRToIntegrateTo", resourceCulture);
            }
        }
        
        public static string General_ChooseDrive {
            get {
                return ResourceManager.GetString("General_ChooseDrive", resourceCulture);
            }
        }
        
        public static string General_ChoosenCashregister {
            get {
                return ResourceManager.GetString("General_ChoosenCashregister", resourceCulture);
            }
        }
        
        public static string General_ChooseYourECRModel {
            get {
                return ResourceManager.GetString("General_ChooseYourECRModel", resourceCulture);
            }
        }
        
        public static string General_ChooseYourFirmware {
            get {
                return ResourceManager.GetString("General_ChooseYourFirmware", resourceCulture);
            }
        }
        
        public static string General_ChoseASource {
            get {
                return ResourceManager.GetString("General_ChoseASource", resourceCulture);
            }
        }
        
        public static string General_Clerk {
            get {
                return ResourceManager.GetString("General_Clerk", resourceCulture);
            }
        }
        
        public static string General_ClerkID {
            get {
                return ResourceManager.GetString("General_ClerkID", resourceCulture);
            }
        }
        
        public static string General_ClerkName {
            get {
                return ResourceManager.GetString("General_ClerkName", resourceCulture);
            }
        }
        
        public static string General_ClerType {
            get {
                return ResourceManager.GetString("General_ClerType", resourceCulture);
            }
        }
        
        public static string General_Color {
            get {
                return ResourceManager.GetString("General_Color", resourceCulture);
            }
        }
        
        public static string General_CombinationReport {
            get {
                return ResourceManager.GetString("General_CombinationReport", resourceCulture);
            }
        }
        
        public static string General_Configuration {
            get {
                return ResourceManager.GetString("General_Configuration", resourceCulture);
            }
        }
        
        public static string General_CreateNewCashregister {
            get {
                return ResourceManager.GetString("General_CreateNewCashregister", resourceCulture);
            }
        }
        
        public static string General_CurrencyDecimalPoint {
            get {
                return ResourceManager.GetString("General_CurrencyDecimalPoint", resourceCulture);
            }
        }
        
        public static string General_CurrencyName {
            get {
                return ResourceManager.GetString("General_CurrencyName", resourceCulture);
            }
        }
        
        public static string General_CurrencyRate {
            get {
                return ResourceManager.GetString("General_CurrencyRate", resourceCulture);
            }
        }
        
        public static string General_DataStatus {
            get {
                return ResourceManager.GetString("General_DataStatus", resourceCulture);
            }
        }
        
        public static string General_Date {
            get {
                return ResourceManager.GetString("General_Date", resourceCulture);
            }
        }
        
        public static string General_DateTime {
            get {
                return ResourceManager.GetString("General_DateTime", resourceCulture);
            }
        }
        
        public static string General_Department {
            get {
                return ResourceManager.GetString("General_Department", resourceCulture);
            }
        }
        
        public static string General_DepartmentID {
            get {
                return ResourceManager.GetString("General_DepartmentID", resourceCulture);
            }
        }
        
        public static string General_DepartmentName {
            get {
                return ResourceManager.GetString("General_DepartmentName", resourceCulture);
            }
        }
        
        public static string General_Departments {
            get {
                return ResourceManager.GetString("General_Departments", resourceCulture);
            }
        }
        
        public static string General_Description {
            get {
                return ResourceManager.GetString("General_Description", resourceCulture);
            }
        }
        
        public static string General_Detail {
            get {
                return ResourceManager.GetString("General_Detail", resourceCulture);
            }
        }
        
        public static string General_Drawer {
            get {
                return ResourceManager.GetString("General_Drawer", resourceCulture);
            }
        }
        
        public static string General_EditPluOfDepartment {
            get {
                return ResourceManager.GetString("General_EditPluOfDepartment", resourceCulture);
            }
        }
        
        public static string General_ElectronicCashregisterInfo {
            get {
                return ResourceManager.GetString("General_ElectronicCashregisterInfo", resourceCulture);
            }
        }
        
        public static string General_ElementsPerPage {
            get {
                return ResourceManager.GetString("General_ElementsPerPage", resourceCulture);
            }
        }
        
        public static string General_ExistingCashregister {
            get {
                return ResourceManager.GetString("General_ExistingCashregister", resourceCulture);
            }
        }
        
        public static string General_Export_Description {
            get {
                return ResourceManager.GetString("General_Export_Description", resourceCulture);
            }
        }
        
        public static string General_FinancialReport {
            get {
                return ResourceManager.GetString("General_FinancialReport", resourceCulture);
            }
        }
        
        public static string General_Firmware {
            get {
                return ResourceManager.GetString("General_Firmware", resourceCulture);
            }
        }
        
        public static string General_FollowingCashregisterWillBeCreated {
            get {
                return ResourceManager.GetString("General_FollowingCashregisterWillBeCreated", resourceCulture);
            }
        }
        
        public static string General_FollowingCashregisterWillBeUpdated {
            get {
                return ResourceManager.GetString("General_FollowingCashregisterWillBeUpdated", resourceCulture);
            }
        }
        
        public static string General_FooterHeader {
            get {
                return ResourceManager.GetString("General_FooterHeader", resourceCulture);
            }
        }
        
        public static string General_ForeignCurrency {
            get {
                return ResourceManager.GetString("General_ForeignCurrency", resourceCulture);
            }
        }
        
        public static string General_Format {
            get {
                return ResourceManager.GetString("General_Format", resourceCulture);
            }
        }
        
        public static string General_ForreignCurrency {
            get {
                return ResourceManager.GetString("General_ForreignCurrency", resourceCulture);
            }
        }
        
        public static string General_Function {
            get {
                return ResourceManager.GetString("General_Function", resourceCulture);
            }
        }
        
        public static string General_FunctionName {
            get {
                return ResourceManager.GetString("General_FunctionName", resourceCulture);
            }
        }
        
        public static string General_Functionnumber {
            get {
                return ResourceManager.GetString("General_Functionnumber", resourceCulture);
            }
        }
        
        public static string General_Functions {
            get {
                return ResourceManager.GetString("General_Functions", resourceCulture);
            }
        }
        
        public static string General_General {
            get {
                return ResourceManager.GetString("General_General", resourceCulture);
            }
        }
        
        public static string General_GenerateTo {
            get {
                return ResourceManager.GetString("General_GenerateTo", resourceCulture);
            }
        }
        
        public static string General_Halo {
            get {
                return ResourceManager.GetString("General_Halo", resourceCulture);
            }
        }
        
        public static string General_Help {
            get {
                return ResourceManager.GetString("General_Help", resourceCulture);
            }
        }
        
        public static string General_Info {
            get {
                return ResourceManager.GetString("General_Info", resourceCulture);
            }
        }
        
        public static string General_InputSerialNumber {
            get {
                return ResourceManager.GetString("General_InputSerialNumber", resourceCulture);
            }
        }
        
        public static string General_Invoice {
            get {
                return ResourceManager.GetString("General_Invoice", resourceCulture);
            }
        }
        
        public static string General_Journal {
            get {
                return ResourceManager.GetString("General_Journal", resourceCulture);
            }
        }
        
        public static string General_JournalInfo {
            get {
                return ResourceManager.GetString("General_JournalInfo", resourceCulture);
            }
        }
        
        public static string General_Journals {
            get {
                return ResourceManager.GetString("General_Journals", resourceCulture);
            }
        }
        
        public static string General_KeyboardType {
            get {
                return ResourceManager.GetString("General_KeyboardType", resourceCulture);
            }
        }
        
        public static string General_Lalo {
            get {
                return ResourceManager.GetString("General_Lalo", resourceCulture);
            }
        }
        
        public static string General_Load {
            get {
                return ResourceManager.GetString("General_Load", resourceCulture);
            }
        }
        
        public static string General_LoadDataToAddCashregister {
            get {
                return ResourceManager.GetString("General_LoadDataToAddCashregister", resourceCulture);
            }
        }
        
        public static string General_Loading {
            get {
                return ResourceManager.GetString("General_Loading", resourceCulture);
            }
        }
        
        public static string General_Manufacturer {
            get {
                return ResourceManager.GetString("General_Manufacturer", resourceCulture);
            }
        }
        
        public static string General_MaxClerkCount {
            get {
                return ResourceManager.GetString("General_MaxClerkCount", resourceCulture);
            }
        }
        
        public static string General_MaxDepartmentCount {
            get {
                return ResourceManager.GetString("General_MaxDepartmentCount", resourceCulture);
            }
        }
        
        public static string General_MaxElementsPerTable {
            get {
                return ResourceManager.GetString("General_MaxElementsPerTable", resourceCulture);
            }
        }
        
        public static string General_MaxPluCount {
            get {
                return ResourceManager.GetString("General_MaxPluCount", resourceCulture);
            }
        }
        
        public static string General_MaxTableCount {
            get {
                return ResourceManager.GetString("General_MaxTableCount", resourceCulture);
            }
        }
        
        public static string General_Memo {
            get {
                return ResourceManager.GetString("General_Memo", resourceCulture);
            }
        }
        
        public static string General_Model {
            get {
                return ResourceManager.GetString("General_Model", resourceCulture);
            }
        }
        
        public static string General_Name {
            get {
                return ResourceManager.GetString("General_Name", resourceCulture);
            }
        }
        
        public static string General_NewCashregister {
            get {
                return ResourceManager.GetString("General_NewCashregister", resourceCulture);
            }
        }
        
        public static string General_NewDepartment {
            get {
                return ResourceManager.GetString("General_NewDepartment", resourceCulture);
            }
        }
        
        public static string General_NewPlu {
            get {
                return ResourceManager.GetString("General_NewPlu", resourceCulture);
            }
        }
        
        public static string General_NoCashregister {
            get {
                return ResourceManager.GetString("General_NoCashregister", resourceCulture);
            }
        }
        
        public static string General_NoCashRegisterExists {
            get {
                return ResourceManager.GetString("General_NoCashRegisterExists", resourceCulture);
            }
        }
        
        public static string General_None {
            get {
                return ResourceManager.GetString("General_None", resourceCulture);
            }
        }
        
        public static string General_Number {
            get {
                return ResourceManager.GetString("General_Number", resourceCulture);
            }
        }
        
        public static string General_NumberOfSDCards {
            get {
                return ResourceManager.GetString("General_NumberOfSDCards", resourceCulture);
            }
        }
        
        public static string General_Numbers {
            get {
                return ResourceManager.GetString("General_Numbers", resourceCulture);
            }
        }
        
        public static string General_OK {
            get {
                return ResourceManager.GetString("General_OK", resourceCulture);
            }
        }
        
        public static string General_Open {
            get {
                return ResourceManager.GetString("General_Open", resourceCulture);
            }
        }
        
        public static string General_OpenManual {
            get {
                return ResourceManager.GetString("General_OpenManual", resourceCulture);
            }
        }
        
        public static string General_Options {
            get {
                return ResourceManager.GetString("General_Options", resourceCulture);
            }
        }
        
        public static string General_Overall {
            get {
                return ResourceManager.GetString("General_Overall", resourceCulture);
            }
        }
        
        public static string General_Page {
            get {
                return ResourceManager.GetString("General_Page", resourceCulture);
            }
        }
        
        public static string General_PageFunctions {
            get {
                return ResourceManager.GetString("General_PageFunctions", resourceCulture);
            }
        }
        
        public static string General_Password {
            get {
                return ResourceManager.GetString("General_Password", resourceCulture);
            }
        }
        
        public static string General_PasswordEntry {
            get {
                return ResourceManager.GetString("General_PasswordEntry", resourceCulture);
            }
        }
        
        public static string General_Plu {
            get {
                return ResourceManager.GetString("General_Plu", resourceCulture);
            }
        }
        
        public static string General_PluID {
            get {
                return ResourceManager.GetString("General_PluID", resourceCulture);
            }
        }
        
        public static string General_PluName {
            get {
                return ResourceManager.GetString("General_PluName", resourceCulture);
            }
        }
        
        public static string General_Price {
            get {
                return ResourceManager.GetString("General_Price", resourceCulture);
            }
        }
        
        public static string General_PrintOptions {
            get {
                return ResourceManager.GetString("General_PrintOptions", resourceCulture);
            }
        }
        
        public static string General_ProgrammingModePassword {
            get {
                return ResourceManager.GetString("General_ProgrammingModePassword", resourceCulture);
            }
        }
        
        public static string General_RateValue {
            get {
                return ResourceManager.GetString("General_RateValue", resourceCulture);
            }
        }
        
        public static string General_ReadAndWriteInterfaces {
            get {
                return ResourceManager.GetString("General_ReadAndWriteInterfaces", resourceCulture);
            }
        }
        
        public static string General_Receipt {
            get {
                return ResourceManager.GetString("General_Receipt", resourceCulture);
            }
        }
        
        public static string General_ReceiptNumber {
            get {
                return ResourceManager.GetString("General_ReceiptNumber", resourceCulture);
            }
        }
        
        public static string General_Receipts {
            get {
                return ResourceManager.GetString("General_Receipts", resourceCulture);
            }
        }
        
        public static string General_RecordFields {
            get {
                return ResourceManager.GetString("General_RecordFields", resourceCulture);
            }
        }
        
        public static string General_Save {
            get {
                return ResourceManager.GetString("General_Save", resourceCulture);
            }
        }
        
        public static string General_Save_Description {
            get {
                return ResourceManager.GetString("General_Save_Description", resourceCulture);
            }
        }
        
        public static string General_SaveAs {
            get {
                return ResourceManager.GetString("General_SaveAs", resourceCulture);
            }
        }
        
        public static string General_SecurityCode {
            get {
                return ResourceManager.GetString("General_SecurityCode", resourceCulture);
            }
        }
        
        public static string General_Serial {
            get {
                return ResourceManager.GetString("General_Serial", resourceCulture);
            }
        }
        
        public static string General_ShortView {
            get {
                return ResourceManager.GetString("General_ShortView", resourceCulture);
            }
        }
        
        public static string General_SoftwareDescription {
            get {
                return ResourceManager.GetString("General_SoftwareDescription", resourceCulture);
            }
        }
        
        public static string General_Softwareversion {
            get {
                return ResourceManager.GetString("General_Softwareversion", resourceCulture);
            }
        }
        
        public static string General_SpecifyYourModel {
            get {
                return ResourceManager.GetString("General_SpecifyYourModel", resourceCulture);
            }
        }
        
        public static string General_Style {
            get {
                return ResourceManager.GetString("General_Style", resourceCulture);
            }
        }
        
        public static string General_System {
            get {
                return ResourceManager.GetString("General_System", resourceCulture);
            }
        }
        
        public static string General_SystemOptions {
            get {
                return ResourceManager.GetString("General_SystemOptions", resourceCulture);
            }
        }
        
        public static string General_TableInvoiceNumber {
            get {
                return ResourceManager.GetString("General_TableInvoiceNumber", resourceCulture);
            }
        }
        
        public static string General_Tax {
            get {
                return ResourceManager.GetString("General_Tax", resourceCulture);
            }
        }
        
        public static string General_TaxAmount {
            get {
                return ResourceManager.GetString("General_TaxAmount", resourceCulture);
            }
        }
        
        public static string General_Taxes {
            get {
                return ResourceManager.GetString("General_Taxes", resourceCulture);
            }
        }
        
        public static string General_TaxID {
            get {
                return ResourceManager.GetString("General_TaxID", resourceCulture);
            }
        }
        
        public static string General_Text {
            get {
                return ResourceManager.GetString("General_Text", resourceCulture);
            }
        }
        
        public static string General_Texts {
            get {
                return ResourceManager.GetString("General_Texts", resourceCulture);
            }
        }
        
        public static string General_Themes {
            get {
                return ResourceManager.GetString("General_Themes", resourceCulture);
            }
        }
        
        public static string General_Type {
            get {
                return ResourceManager.GetString("General_Type", resourceCulture);
            }
        }
        
        public static string General_UnBold {
            get {
                return ResourceManager.GetString("General_UnBold", resourceCulture);
            }
        }
        
        public static string General_UnBold_Help {
            get {
                return ResourceManager.GetString("General_UnBold_Help", resourceCulture);
            }
        }
        
        public static string General_UpdateCashregister {
            get {
                return ResourceManager.GetString("General_UpdateCashregister", resourceCulture);
            }
        }
        
        public static string General_Validation {
            get {
                return ResourceManager.GetString("General_Validation", resourceCulture);
            }
        }
        
        public static string General_Write {
            get {
                return ResourceManager.GetString("General_Write", resourceCulture);
            }
        }
        
        public static string General_Write_Description {
            get {
                return ResourceManager.GetString("General_Write_Description", resourceCulture);
            }
        }
        
        public static string General_ZModePassword {
            get {
                return ResourceManager.GetString("General_ZModePassword", resourceCulture);
            }
        }
        
        public static string HelpText_FirmwareNotChoosable_Answer {
            get {
                return ResourceManager.GetString("HelpText_FirmwareNotChoosable_Answer", resourceCulture);
            }
        }
        
        public static string HelpText_FirmwareNotChoosable_Question {
            get {
                return ResourceManager.GetString("HelpText_FirmwareNotChoosable_Question", resourceCulture);
            }
        }
        
        public static string HelpText_WhichFirmware_Answer {
            get {
                return ResourceManager.GetString("HelpText_WhichFirmware_Answer", resourceCulture);
            }
        }
        
        public static string HelpText_WhichFirmware_Question {
            get {
                return ResourceManager.GetString("HelpText_WhichFirmware_Question", resourceCulture);
            }
        }
        
        public static string InternetConnectionChecker_CheckAgain {
            get {
                return ResourceManager.GetString("InternetConnectionChecker_CheckAgain", resourceCulture);
            }
        }
        
        public static string InternetConnectionChecker_NoConnection {
            get {
                return ResourceManager.GetString("InternetConnectionChecker_NoConnection", resourceCulture);
            }
        }
        
        public static string JournalViewer_Fields {
            get {
                return ResourceManager.GetString("JournalViewer_Fields", resourceCulture);
            }
        }
        
        public static string Keyboard_Coordinate {
            get {
                return ResourceManager.GetString("Keyboard_Coordinate", resourceCulture);
            }
        }
        
        public static string Loader_ConfigurationFiles {
            get {
                return ResourceManager.GetString("Loader_ConfigurationFiles", resourceCulture);
            }
        }
        
        public static string Loader_CreateUpdate {
            get {
                return ResourceManager.GetString("Loader_CreateUpdate", resourceCulture);
            }
        }
        
        public static string Loader_ECRMetadataFiles {
            get {
                return ResourceManager.GetString("Loader_ECRMetadataFiles", resourceCulture);
            }
        }
        
        public static string Loader_FoundData {
            get {
                return ResourceManager.GetString("Loader_FoundData", resourceCulture);
            }
        }
        
        public static string Loader_HelpBox_IntegrateExistingCashregister {
            get {
                return ResourceManager.GetString("Loader_HelpBox_IntegrateExistingCashregister", resourceCulture);
            }
        }
        
        public static string Loader_JournalFiles {
            get {
                return ResourceManager.GetString("Loader_JournalFiles", resourceCulture);
            }
        }
        
        public static string Loader_LoadingResult {
            get {
                return ResourceManager.GetString("Loader_LoadingResult", resourceCulture);
            }
        }
        
        public static string Loader_Medium {
            get {
                return ResourceManager.GetString("Loader_Medium", resourceCulture);
            }
        }
        
        public static string Loader_NameShouldNotBeEmpty {
            get {
                return ResourceManager.GetString("Loader_NameShouldNotBeEmpty", resourceCulture);
            }
        }
        
        public static string Loader_NewOrExistingCashregister {
            get {
                return ResourceManager.GetString("Loader_NewOrExistingCashregister", resourceCulture);
            }
        }
        
        public static string Loader_NoCashregisterIsSelected {
            get {
                return ResourceManager.GetString("Loader_NoCashregisterIsSelected", resourceCulture);
            }
        }
        
        public static string Loader_NoCashregisterToCreate {
            get {
                return ResourceManager.GetString("Loader_NoCashregisterToCreate", resourceCulture);
            }
        }
        
        public static string Loader_NoDataToIntegrateMessage {
            get {
                return ResourceManager.GetString("Loader_NoDataToIntegrateMessage", resourceCulture);
            }
        }
        
        public static string Loader_OtherFiles {
            get {
                return ResourceManager.GetString("Loader_OtherFiles", resourceCulture);
            }
        }
        
        public static string Loader_SerialnumberContainsIlegalChars {
            get {
                return ResourceManager.GetString("Loader_SerialnumberContainsIlegalChars", resourceCulture);
            }
        }
        
        public static string Loader_SerialnumberExistsalready {
            get {
                return ResourceManager.GetString("Loader_SerialnumberExistsalready", resourceCulture);
            }
        }
        
        public static string Loader_SerialnumberOfECREmpty {
            get {
                return ResourceManager.GetString("Loader_SerialnumberOfECREmpty", resourceCulture);
            }
        }
        
        public static string Loader_SourceSelection {
            get {
                return ResourceManager.GetString("Loader_SourceSelection", resourceCulture);
            }
        }
        
        public static string Loader_WhichSourceQuestion {
            get {
                return ResourceManager.GetString("Loader_WhichSourceQuestion", resourceCulture);
            }
        }
        
        public static string LoadingState_Exporting {
            get {
                return ResourceManager.GetString("LoadingState_Exporting", resourceCulture);
            }
        }
        
        public static string LoadingState_FetchingConfiguration {
            get {
                return ResourceManager.GetString("LoadingState_FetchingConfiguration", resourceCulture);
            }
        }
        
        public static string LoadingState_IntegratingData {
            get {
                return ResourceManager.GetString("LoadingState_IntegratingData", resourceCulture);
            }
        }
        
        public static string LoadingState_InterpretingData {
            get {
                return ResourceManager.GetString("LoadingState_InterpretingData", resourceCulture);
            }
        }
        
        public static string LoadingState_LoadingCategories {
            get {
                return ResourceManager.GetString("LoadingState_LoadingCategories", resourceCulture);
            }
        }
        
        public static string LoadingState_PersistingData {
            get {
                return ResourceManager.GetString("LoadingState_PersistingData", resourceCulture);
            }
        }
        
        public static string LoadingState_ReadingData {
            get {
                return ResourceManager.GetString("LoadingState_ReadingData", resourceCulture);
            }
        }
        
        public static string LoadingState_ReadingMetadata {
            get {
                return ResourceManager.GetString("LoadingState_ReadingMetadata", resourceCulture);
            }
        }
        
        public static string LoadingState_Sending {
            get {
                return ResourceManager.GetString("LoadingState_Sending", resourceCulture);
            }
        }
        
        public static string LoadingState_WritingData {
            get {
                return ResourceManager.GetString("LoadingState_WritingData", resourceCulture);
            }
        }
        
        public static string LogFile_Description {
            get {
                return ResourceManager.GetString("LogFile_Description", resourceCulture);
            }
        }
        
        public static string LogFile_Log {
            get {
                return ResourceManager.GetString("LogFile_Log", resourceCulture);
            }
        }
        
        public static string LogFile_Open_Help {
            get {
                return ResourceManager.GetString("LogFile_Open_Help", resourceCulture);
            }
        }
        
        public static string LogFile_SaveAs_Help {
            get {
                return ResourceManager.GetString("LogFile_SaveAs_Help", resourceCulture);
            }
        }
        
        public static string MediumConfiguration_AutomaticRecognition {
            get {
                return ResourceManager.GetString("MediumConfiguration_AutomaticRecognition", resourceCulture);
            }
        }
        
        public static string MediumConfiguration_ComportConfiguration {
            get {
                return ResourceManager.GetString("MediumConfiguration_ComportConfiguration", resourceCulture);
            }
        }
        
        public static string MediumConfiguration_PreferedMedium {
            get {
                return ResourceManager.GetString("MediumConfiguration_PreferedMedium", resourceCulture);
            }
        }
        
        public static string MediumConfiguration_RefreshCommand {
            get {
                return ResourceManager.GetString("MediumConfiguration_RefreshCommand", resourceCulture);
            }
        }
        
        public static string MediumConfiguration_RefreshCommand_Help {
            get {
                return ResourceManager.GetString("MediumConfiguration_RefreshCommand_Help", resourceCulture);
            }
        }
        
        public static string Message_NoJournalData {
            get {
                return ResourceManager.GetString("Message_NoJournalData", resourceCulture);
            }
        }
        
        public static string Message_NoProgrammingData {
            get {
                return ResourceManager.GetString("Message_NoProgrammingData", resourceCulture);
            }
        }
        
        public static string Message_NotAvailable {
            get {
                return ResourceManager.GetString("Message_NotAvailable", resourceCulture);
            }
        }
        
        public static string Module_Backup_Caption {
            get {
                return ResourceManager.GetString("Module_Backup_Caption", resourceCulture);
            }
        }
        
        public static string Module_Backup_Description {
            get {
                return ResourceManager.GetString("Module_Backup_Description", resourceCulture);
            }
        }
        
        public static string Module_Backup_Name {
            get {
                return ResourceManager.GetString("Module_Backup_Name", resourceCulture);
            }
        }
        
        public static string Module_CashregisterEraser_Caption {
            get {
                return ResourceManager.GetString("Module_CashregisterEraser_Caption", resourceCulture);
            }
        }
        
        public static string Module_CashregisterEraser_Description {
            get {
                return ResourceManager.GetString("Module_CashregisterEraser_Description", resourceCulture);
            }
        }
        
        public static string Module_CashregisterEraser_Name {
            get {
                return ResourceManager.GetString("Module_CashregisterEraser_Name", resourceCulture);
            }
        }
        
        public static string Module_CashregisterMainMenu_Caption {
            get {
                return ResourceManager.GetString("Module_CashregisterMainMenu_Caption", resourceCulture);
            }
        }
        
        public static string Module_CashregisterMainMenu_Description {
            get {
                return ResourceManager.GetString("Module_CashregisterMainMenu_Description", resourceCulture);
            }
        }
        
        public static string Module_CashregisterMainMenu_Name {
            get {
                return ResourceManager.GetString("Module_CashregisterMainMenu_Name", resourceCulture);
            }
        }
        
        public static string Module_Dataloader_Caption {
            get {
                return ResourceManager.GetString("Module_Dataloader_Caption", resourceCulture);
            }
        }
        
        public static string Module_Dataloader_Description {
            get {
                return ResourceManager.GetString("Module_Dataloader_Description", resourceCulture);
            }
        }
        
        public static string Module_Dataloader_Name {
            get {
                return ResourceManager.GetString("Module_Dataloader_Name", resourceCulture);
            }
        }
        
        public static string Module_Exporter_Caption {
            get {
                return ResourceManager.GetString("Module_Exporter_Caption", resourceCulture);
            }
        }
        
        public static string Module_Exporter_Description {
            get {
                return ResourceManager.GetString("Module_Exporter_Description", resourceCulture);
            }
        }
        
        public static string Module_Exporter_Name {
            get {
                return ResourceManager.GetString("Module_Exporter_Name", resourceCulture);
            }
        }
        
        public static string Module_Softwareconfiguration_Caption {
            get {
                return ResourceManager.GetString("Module_Softwareconfiguration_Caption", resourceCulture);
            }
        }
        
        public static string Module_Softwareconfiguration_Description {
            get {
                return ResourceManager.GetString("Module_Softwareconfiguration_Description", resourceCulture);
            }
        }
        
        public static string Module_Softwareconfiguration_Name {
            get {
                return ResourceManager.GetString("Module_Softwareconfiguration_Name", resourceCulture);
            }
        }
        
        public static string Module_SoftwareUpdater_Caption {
            get {
                return ResourceManager.GetString("Module_SoftwareUpdater_Caption", resourceCulture);
            }
        }
        
        public static string Module_SoftwareUpdater_Description {
            get {
                return ResourceManager.GetString("Module_SoftwareUpdater_Description", resourceCulture);
            }
        }
        
        public static string Module_SoftwareUpdater_Name {
            get {
                return ResourceManager.GetString("Module_SoftwareUpdater_Name", resourceCulture);
            }
        }
        
        public static string Module_Support_Caption {
            get {
                return ResourceManager.GetString("Module_Support_Caption", resourceCulture);
            }
        }
        
        public static string Module_Support_Description {
            get {
                return ResourceManager.GetString("Module_Support_Description", resourceCulture);
            }
        }
        
        public static string Module_Support_Name {
            get {
                return ResourceManager.GetString("Module_Support_Name", resourceCulture);
            }
        }
        
        public static string Module_ToolsSelection_Caption {
            get {
                return ResourceManager.GetString("Module_ToolsSelection_Caption", resourceCulture);
            }
        }
        
        public static string Module_ToolsSelection_Description {
            get {
                return ResourceManager.GetString("Module_ToolsSelection_Description", resourceCulture);
            }
        }
        
        public static string Module_ToolsSelection_Name {
            get {
                return ResourceManager.GetString("Module_ToolsSelection_Name", resourceCulture);
            }
        }
        
        public static string ModuleName_JournalViewer {
            get {
                return ResourceManager.GetString("ModuleName_JournalViewer", resourceCulture);
            }
        }
        
        public static string Paginator_Pagingfunctions {
            get {
                return ResourceManager.GetString("Paginator_Pagingfunctions", resourceCulture);
            }
        }
        
        public static string Paginator_SortBy {
            get {
                return ResourceManager.GetString("Paginator_SortBy", resourceCulture);
            }
        }
        
        public static string Paginator_Stripe {
            get {
                return ResourceManager.GetString("Paginator_Stripe", resourceCulture);
            }
        }
        
        public static string PluIDInput_Header {
            get {
                return ResourceManager.GetString("PluIDInput_Header", resourceCulture);
            }
        }
        
        public static string PluIDInput_HelpText {
            get {
                return ResourceManager.GetString("PluIDInput_HelpText", resourceCulture);
            }
        }
        
        public static string PluIDInput_NumberAlreadyExists {
            get {
                return ResourceManager.GetString("PluIDInput_NumberAlreadyExists", resourceCulture);
            }
        }
        
        public static string PluIDInput_NumberlengthNotValid {
            get {
                return ResourceManager.GetString("PluIDInput_NumberlengthNotValid", resourceCulture);
            }
        }
        
        public static string PluIDInput_NumberlengthNotValidPositive {
            get {
                return ResourceManager.GetString("PluIDInput_NumberlengthNotValidPositive", resourceCulture);
            }
        }
        
        public static string PluIDInput_PluNumberOK {
            get {
                return ResourceManager.GetString("PluIDInput_PluNumberOK", resourceCulture);
            }
        }
        
        public static string SoftwareConfiguration_ChangePassword {
            get {
                return ResourceManager.GetString("SoftwareConfiguration_ChangePassword", resourceCulture);
            }
        }
        
        public static string SoftwareConfiguration_Language {
            get {
                return ResourceManager.GetString("SoftwareConfiguration_Language", resourceCulture);
            }
        }
        
        public static string SoftwareConfiguration_LanguageConfiguration {
            get {
                return ResourceManager.GetString("SoftwareConfiguration_LanguageConfiguration", resourceCulture);
            }
        }
        
        public static string SoftwareConfiguration_Password {
            get {
                return ResourceManager.GetString("SoftwareConfiguration_Password", resourceCulture);
            }
        }
        
        public static string SoftwareConfiguration_PasswordActive {
            get {
                return ResourceManager.GetString("SoftwareConfiguration_PasswordActive", resourceCulture);
            }
        }
        
        public static string SoftwareConfiguration_ProtectRegionsWithPassword {
            get {
                return ResourceManager.GetString("SoftwareConfiguration_ProtectRegionsWithPassword", resourceCulture);
            }
        }
    }
}
