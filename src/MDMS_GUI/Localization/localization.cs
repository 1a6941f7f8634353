/*
 * Exposes display texts for configuration settings, configurator actions, main-menu entries and
 * enum captions as read-only static string properties. Each property's getter does exactly one
 * thing: it passes a fixed key, spelled the same as the property name, together with
 * resourceCulture to ResourceManager.GetString and returns the result. The properties keep no
 * state of their own, so they can be read in any order and any number of times. ResourceManager
 * and resourceCulture are the only shared values, and each read uses whatever they hold at that
 * moment.
 */
namespace MDMS_GUI.Localization {
    public partial class localization {

        /// <summary>
        /// The string literal inside the getter, not the property name, decides which entry is
        /// looked up. Renaming the property alone keeps the same text. Editing the literal changes
        /// which entry is read, so the resource entry must carry the same name.
        /// </summary>
        public static string Configuration_TableChangeStyle {
            get {
                // Nothing is cached here: every read repeats the lookup and passes the current
                // resourceCulture. A caller that stores the returned string keeps the text as it
                // was at that moment. Reading the property again can give a different text if
                // resourceCulture has changed in between.
                return ResourceManager.GetString("Configuration_TableChangeStyle", resourceCulture);
            }
        }

        public static string Configuration_TableGatherStyle {
            get {
                return ResourceManager.GetString("Configuration_TableGatherStyle", resourceCulture);
            }
        }

        public static string Configuration_TableInvoiceStyle {
            get {
                return ResourceManager.GetString("Configuration_TableInvoiceStyle", resourceCulture);
            }
        }

        public static string Configuration_TableNumberCompulsory {
            get {
                return ResourceManager.GetString("Configuration_TableNumberCompulsory", resourceCulture);
            }
        }

        public static string Configuration_TableNumberOnTicket {
            get {
                return ResourceManager.GetString("Configuration_TableNumberOnTicket", resourceCulture);
            }
        }

        public static string Configuration_TableNumberResetAfterZ {
            get {
                return ResourceManager.GetString("Configuration_TableNumberResetAfterZ", resourceCulture);
            }
        }

        public static string Configuration_TableNumberStyle {
            get {
                return ResourceManager.GetString("Configuration_TableNumberStyle", resourceCulture);
            }
        }

        /// <summary>
        /// The key literal copies the property name letter for letter. Because of that, any change
        /// to the spelling has to be made in three places at once: the literal, the property and
        /// the resource entry.
        /// </summary>
        public static string Configuration_TableSeperateStye {
            get {
                return ResourceManager.GetString("Configuration_TableSeperateStye", resourceCulture);
            }
        }

        /// <summary>
        /// This key and the one below differ only in the case of one letter ("Takeout" against
        /// "TakeOut"). They are separate properties with separate keys, so a new key copied from
        /// either must keep its exact casing.
        /// </summary>
        public static string Configuration_TakeoutMessage {
            get {
                return ResourceManager.GetString("Configuration_TakeoutMessage", resourceCulture);
            }
        }

        /// <summary>
        /// This is a distinct entry from Configuration_TakeoutMessage above. Each carries its own
        /// text, even though the names share a prefix.
        /// </summary>
        public static string Configuration_TakeOutTaxRate {
            get {
                return ResourceManager.GetString("Configuration_TakeOutTaxRate", resourceCulture);
            }
        }

        public static string Configuration_TareCompulsory {
            get {
                return ResourceManager.GetString("Configuration_TareCompulsory", resourceCulture);
            }
        }

        public static string Configuration_TareTableNumber {
            get {
                return ResourceManager.GetString("Configuration_TareTableNumber", resourceCulture);
            }
        }

        public static string Configuration_TaxableAmountOutOfTaxSplitPerRatePrintActivity {
            get {
                return ResourceManager.GetString("Configuration_TaxableAmountOutOfTaxSplitPerRatePrintActivity", resourceCulture);
            }
        }

        /// <summary>
        /// Sits between the "OutOfTax" variant above and the TaxAmount variant below. Each of the
        /// three is a separate key, so changing the text of one leaves the other two as they are.
        /// </summary>
        public static string Configuration_TaxableAmountSplitPerRatePrintActivity {
            get {
                return ResourceManager.GetString("Configuration_TaxableAmountSplitPerRatePrintActivity", resourceCulture);
            }
        }

        public static string Configuration_TaxAmountSplitPerRatePrintActivity {
            get {
                return ResourceManager.GetString("Configuration_TaxAmountSplitPerRatePrintActivity", resourceCulture);
            }
        }

        public static string Configuration_TaxCalculationMode {
            get {
                return ResourceManager.GetString("Configuration_TaxCalculationMode", resourceCulture);
            }
        }

        public static string Configuration_TaxDetailsPosition {
            get {
                return ResourceManager.GetString("Configuration_TaxDetailsPosition", resourceCulture);
            }
        }

        public static string Configuration_TaxExemption {
            get {
                return ResourceManager.GetString("Configuration_TaxExemption", resourceCulture);
            }
        }

        public static string Configuration_TaxPrint {
            get {
                return ResourceManager.GetString("Configuration_TaxPrint", resourceCulture);
            }
        }

        public static string Configuration_TaxPrintPosition {
            get {
                return ResourceManager.GetString("Configuration_TaxPrintPosition", resourceCulture);
            }
        }

        public static string Configuration_TaxRate {
            get {
                return ResourceManager.GetString("Configuration_TaxRate", resourceCulture);
            }
        }

        /// <summary>
        /// TaxRate1 through TaxRate4 are four separate properties with four keys. There is no
        /// indexed access, so code that needs the label for rate number n must pick the matching
        /// property itself; for n = 3 that is Configuration_TaxRate3.
        /// </summary>
        public static string Configuration_TaxRate1 {
            get {
                return ResourceManager.GetString("Configuration_TaxRate1", resourceCulture);
            }
        }

        public static string Configuration_TaxRate2 {
            get {
                return ResourceManager.GetString("Configuration_TaxRate2", resourceCulture);
            }
        }

        public static string Configuration_TaxRate3 {
            get {
                return ResourceManager.GetString("Configuration_TaxRate3", resourceCulture);
            }
        }

        public static string Configuration_TaxRate4 {
            get {
                return ResourceManager.GetString("Configuration_TaxRate4", resourceCulture);
            }
        }

        /// <summary>
        /// Configuration_TaxRates and Configuration_TaxRate above are different keys that differ by
        /// the trailing "s". Each resolves to its own entry.
        /// </summary>
        public static string Configuration_TaxRates {
            get {
                return ResourceManager.GetString("Configuration_TaxRates", resourceCulture);
            }
        }

        public static string Configuration_TaxSymbol {
            get {
                return ResourceManager.GetString("Configuration_TaxSymbol", resourceCulture);
            }
        }

        public static string Configuration_TaxSymbolDisplay {
            get {
                return ResourceManager.GetString("Configuration_TaxSymbolDisplay", resourceCulture);
            }
        }

        public static string Configuration_TaxSymbolOfRightHandSideOfAmount {
            get {
                return ResourceManager.GetString("Configuration_TaxSymbolOfRightHandSideOfAmount", resourceCulture);
            }
        }

        public static string Configuration_TicketCount {
            get {
                return ResourceManager.GetString("Configuration_TicketCount", resourceCulture);
            }
        }

        public static string Configuration_TicketStyle {
            get {
                return ResourceManager.GetString("Configuration_TicketStyle", resourceCulture);
            }
        }

        public static string Configuration_Time {
            get {
                return ResourceManager.GetString("Configuration_Time", resourceCulture);
            }
        }

        public static string Configuration_TimeFormat {
            get {
                return ResourceManager.GetString("Configuration_TimeFormat", resourceCulture);
            }
        }

        public static string Configuration_TimePrintActivity {
            get {
                return ResourceManager.GetString("Configuration_TimePrintActivity", resourceCulture);
            }
        }

        public static string Configuration_TotalTaxableAmountOutOfTax {
            get {
                return ResourceManager.GetString("Configuration_TotalTaxableAmountOutOfTax", resourceCulture);
            }
        }

        public static string Configuration_TotalTaxableAmountPrintActivity {
            get {
                return ResourceManager.GetString("Configuration_TotalTaxableAmountPrintActivity", resourceCulture);
            }
        }

        public static string Configuration_TotalTaxAmountPrintActivity {
            get {
                return ResourceManager.GetString("Configuration_TotalTaxAmountPrintActivity", resourceCulture);
            }
        }

        public static string Configuration_TrackingOptions {
            get {
                return ResourceManager.GetString("Configuration_TrackingOptions", resourceCulture);
            }
        }

        public static string Configuration_TrainingModePassword {
            get {
                return ResourceManager.GetString("Configuration_TrainingModePassword", resourceCulture);
            }
        }

        /// <summary>
        /// Like every other getter, this one returns the lookup result unchanged. Callers receive
        /// exactly what GetString yields for this key and culture, with no trimming or formatting.
        /// </summary>
        public static string Configuration_Twice {
            get {
                return ResourceManager.GetString("Configuration_Twice", resourceCulture);
            }
        }

        public static string Configuration_UnitPrice {
            get {
                return ResourceManager.GetString("Configuration_UnitPrice", resourceCulture);
            }
        }

        public static string Configuration_UnitPricePrint {
            get {
                return ResourceManager.GetString("Configuration_UnitPricePrint", resourceCulture);
            }
        }

        public static string Configuration_UnitWeigth {
            get {
                return ResourceManager.GetString("Configuration_UnitWeigth", resourceCulture);
            }
        }

        public static string Configuration_UpdateTemplate {
            get {
                return ResourceManager.GetString("Configuration_UpdateTemplate", resourceCulture);
            }
        }

        public static string Configuration_UrgentPlu {
            get {
                return ResourceManager.GetString("Configuration_UrgentPlu", resourceCulture);
            }
        }

        public static string Configuration_Visual {
            get {
                return ResourceManager.GetString("Configuration_Visual", resourceCulture);
            }
        }

        public static string Configuration_Void {
            get {
                return ResourceManager.GetString("Configuration_Void", resourceCulture);
            }
        }

        public static string Configuration_VoidTotalOnZReport {
            get {
                return ResourceManager.GetString("Configuration_VoidTotalOnZReport", resourceCulture);
            }
        }

        public static string Configuration_WarningBeepFullElectronicJournalAtEnd {
            get {
                return ResourceManager.GetString("Configuration_WarningBeepFullElectronicJournalAtEnd", resourceCulture);
            }
        }

        public static string Configuration_WarningBeepFullElectronicJournalAtStart {
            get {
                return ResourceManager.GetString("Configuration_WarningBeepFullElectronicJournalAtStart", resourceCulture);
            }
        }

        public static string Configuration_XzReportHeaderPrint {
            get {
                return ResourceManager.GetString("Configuration_XzReportHeaderPrint", resourceCulture);
            }
        }

        public static string Configuration_ZCounterPrint {
            get {
                return ResourceManager.GetString("Configuration_ZCounterPrint", resourceCulture);
            }
        }

        public static string Configuration_ZeroPrice {
            get {
                return ResourceManager.GetString("Configuration_ZeroPrice", resourceCulture);
            }
        }

        public static string Configuration_ZeroPriceRegistration {
            get {
                return ResourceManager.GetString("Configuration_ZeroPriceRegistration", resourceCulture);
            }
        }

        public static string Configuration_ZeroSkip {
            get {
                return ResourceManager.GetString("Configuration_ZeroSkip", resourceCulture);
            }
        }

        public static string Configuration_ZeroSkipOnZ1Z2Report {
            get {
                return ResourceManager.GetString("Configuration_ZeroSkipOnZ1Z2Report", resourceCulture);
            }
        }

        /// <summary>
        /// Ends the run of keys that begin with "Configuration_". The next key begins with
        /// "ConfigurationTemplateSelection_", which has no underscore after "Configuration", so it
        /// belongs to a different prefix group.
        /// </summary>
        public static string Configuration_ZReportPassword {
            get {
                return ResourceManager.GetString("Configuration_ZReportPassword", resourceCulture);
            }
        }

        public static string ConfigurationTemplateSelection_Actual {
            get {
                return ResourceManager.GetString("ConfigurationTemplateSelection_Actual", resourceCulture);
            }
        }

        public static string Configurator_ExportProgrammingdata {
            get {
                return ResourceManager.GetString("Configurator_ExportProgrammingdata", resourceCulture);
            }
        }

        /// <summary>
        /// Each "_Help" key sits right after the key it accompanies. A screen that shows both the
        /// label and its help text reads two properties, which means two separate lookups.
        /// </summary>
        public static string Configurator_ExportProgrammingdata_Help {
            get {
                return ResourceManager.GetString("Configurator_ExportProgrammingdata_Help", resourceCulture);
            }
        }

        public static string Configurator_SaveLoadprogrammingdata {
            get {
                return ResourceManager.GetString("Configurator_SaveLoadprogrammingdata", resourceCulture);
            }
        }

        public static string Configurator_SaveLoadprogrammingdata_Help {
            get {
                return ResourceManager.GetString("Configurator_SaveLoadprogrammingdata_Help", resourceCulture);
            }
        }

        public static string Configurator_TransmitToCashregister {
            get {
                return ResourceManager.GetString("Configurator_TransmitToCashregister", resourceCulture);
            }
        }

        /// <summary>
        /// Last of the three label and help pairs for the configurator actions: export, save/load
        /// and transmit. Adding a fourth action means adding both keys and both properties.
        /// </summary>
        public static string Configurator_TransmitToCashregister_Help {
            get {
                return ResourceManager.GetString("Configurator_TransmitToCashregister_Help", resourceCulture);
            }
        }

        public static string DataLoader_Title {
            get {
                return ResourceManager.GetString("DataLoader_Title", resourceCulture);
            }
        }

        public static string DriveSelection_Name {
            get {
                return ResourceManager.GetString("DriveSelection_Name", resourceCulture);
            }
        }

        public static string ECRLoader_NoECRMessage {
            get {
                return ResourceManager.GetString("ECRLoader_NoECRMessage", resourceCulture);
            }
        }

        public static string ECRMainMenu_ConfigureECR {
            get {
                return ResourceManager.GetString("ECRMainMenu_ConfigureECR", resourceCulture);
            }
        }

        /// <summary>
        /// "_Description" plays the same companion role for the main-menu entries that "_Help"
        /// plays for the configurator entries. The two suffixes are not interchangeable, because
        /// each is part of its own key.
        /// </summary>
        public static string ECRMainMenu_ConfigureECR_Description {
            get {
                return ResourceManager.GetString("ECRMainMenu_ConfigureECR_Description", resourceCulture);
            }
        }

        public static string ECRMainMenu_ExportData {
            get {
                return ResourceManager.GetString("ECRMainMenu_ExportData", resourceCulture);
            }
        }

        public static string ECRMainMenu_ExportData_Description {
            get {
                return ResourceManager.GetString("ECRMainMenu_ExportData_Description", resourceCulture);
            }
        }

        public static string ECRMainMenu_ViewJournal {
            get {
                return ResourceManager.GetString("ECRMainMenu_ViewJournal", resourceCulture);
            }
        }

        public static string ECRMainMenu_ViewJournal_Description {
            get {
                return ResourceManager.GetString("ECRMainMenu_ViewJournal_Description", resourceCulture);
            }
        }

        public static string ECRMainMenu_WhatDoYouWantToDo {
            get {
                return ResourceManager.GetString("ECRMainMenu_WhatDoYouWantToDo", resourceCulture);
            }
        }

        /// <summary>
        /// From here the keys follow the form Enum_&lt;Name&gt; for a bare group key, then
        /// Enum_&lt;Name&gt;_&lt;Member&gt; for each value in that group. Enum_ActiveInactive has
        /// two members: Active and Inactive.
        /// </summary>
        public static string Enum_ActiveInactive {
            get {
                return ResourceManager.GetString("Enum_ActiveInactive", resourceCulture);
            }
        }

        public static string Enum_ActiveInactive_Active {
            get {
                return ResourceManager.GetString("Enum_ActiveInactive_Active", resourceCulture);
            }
        }

        public static string Enum_ActiveInactive_Inactive {
            get {
                return ResourceManager.GetString("Enum_ActiveInactive_Inactive", resourceCulture);
            }
        }

        /// <summary>
        /// The Enum_AggregatingCategorie group has eight member keys after its bare key: Misc,
        /// Missing, None, ProgrammingData, Registration, Service, XReport and ZReport.
        /// </summary>
        public static string Enum_AggregatingCategorie {
            get {
                return ResourceManager.GetString("Enum_AggregatingCategorie", resourceCulture);
            }
        }

        public static string Enum_AggregatingCategorie_Misc {
            get {
                return ResourceManager.GetString("Enum_AggregatingCategorie_Misc", resourceCulture);
            }
        }

        public static string Enum_AggregatingCategorie_Missing {
            get {
                return ResourceManager.GetString("Enum_AggregatingCategorie_Missing", resourceCulture);
            }
        }

        public static string Enum_AggregatingCategorie_None {
            get {
                return ResourceManager.GetString("Enum_AggregatingCategorie_None", resourceCulture);
            }
        }

        public static string Enum_AggregatingCategorie_ProgrammingData {
            get {
                return ResourceManager.GetString("Enum_AggregatingCategorie_ProgrammingData", resourceCulture);
            }
        }

        public static string Enum_AggregatingCategorie_Registration {
            get {
                return ResourceManager.GetString("Enum_AggregatingCategorie_Registration", resourceCulture);
            }
        }

        public static string Enum_AggregatingCategorie_Service {
            get {
                return ResourceManager.GetString("Enum_AggregatingCategorie_Service", resourceCulture);
            }
        }

        public static string Enum_AggregatingCategorie_XReport {
            get {
                return ResourceManager.GetString("Enum_AggregatingCategorie_XReport", resourceCulture);
            }
        }

        public static string Enum_AggregatingCategorie_ZReport {
            get {
                return ResourceManager.GetString("Enum_AggregatingCategorie_ZReport", resourceCulture);
            }
        }

        /// <summary>
        /// The five Enum_BarCodePrefix members are spelled as words (Two through Six), not digits.
        /// Their keys must keep that spelling.
        /// </summary>
        public static string Enum_BarCodePrefix {
            get {
                return ResourceManager.GetString("Enum_BarCodePrefix", resourceCulture);
            }
        }

        public static string Enum_BarCodePrefix_Five {
            get {
                return ResourceManager.GetString("Enum_BarCodePrefix_Five", resourceCulture);
            }
        }

        public static string Enum_BarCodePrefix_Four {
            get {
                return ResourceManager.GetString("Enum_BarCodePrefix_Four", resourceCulture);
            }
        }

        public static string Enum_BarCodePrefix_Six {
            get {
                return ResourceManager.GetString("Enum_BarCodePrefix_Six", resourceCulture);
            }
        }

        public static string Enum_BarCodePrefix_Three {
            get {
                return ResourceManager.GetString("Enum_BarCodePrefix_Three", resourceCulture);
            }
        }

        public static string Enum_BarCodePrefix_Two {
            get {
                return ResourceManager.GetString("Enum_BarCodePrefix_Two", resourceCulture);
            }
        }

        public static string Enum_BonOutputLocation {
            get {
                return ResourceManager.GetString("Enum_BonOutputLocation", resourceCulture);
            }
        }

        public static string Enum_BonOutputLocation_Bon {
            get {
                return ResourceManager.GetString("Enum_BonOutputLocation_Bon", resourceCulture);
            }
        }

        public static string Enum_BonOutputLocation_KitchenPrinter1 {
            get {
                return ResourceManager.GetString("Enum_BonOutputLocation_KitchenPrinter1", resourceCulture);
            }
        }

        public static string Enum_BonOutputLocation_KitchenPrinter2 {
            get {
                return ResourceManager.GetString("Enum_BonOutputLocation_KitchenPrinter2", resourceCulture);
            }
        }

        /// <summary>
        /// Enum_BonOutputLocation1280 is a group separate from Enum_BonOutputLocation above. It has
        /// two members instead of three, so changing the text of Bon or KitchenPrinter1 in one
        /// group leaves the other group's text as it is.
        /// </summary>
        public static string Enum_BonOutputLocation1280 {
            get {
                return ResourceManager.GetString("Enum_BonOutputLocation1280", resourceCulture);
            }
        }

        public static string Enum_BonOutputLocation1280_Bon {
            get {
                return ResourceManager.GetString("Enum_BonOutputLocation1280_Bon", resourceCulture);
            }
        }

        public static string Enum_BonOutputLocation1280_KitchenPrinter1 {
            get {
                return ResourceManager.GetString("Enum_BonOutputLocation1280_KitchenPrinter1", resourceCulture);
            }
        }

        public static string Enum_BrowserViewType {
            get {
                return ResourceManager.GetString("Enum_BrowserViewType", resourceCulture);
            }
        }

        public static string Enum_BrowserViewType_Categories {
            get {
                return ResourceManager.GetString("Enum_BrowserViewType_Categories", resourceCulture);
            }
        }

        public static string Enum_BrowserViewType_Normal {
            get {
                return ResourceManager.GetString("Enum_BrowserViewType_Normal", resourceCulture);
            }
        }

        public static string Enum_CalculationMode {
            get {
                return ResourceManager.GetString("Enum_CalculationMode", resourceCulture);
            }
        }

        /// <summary>
        /// The literal keeps the same spelling as the property name. Both must match the resource
        /// entry for the lookup to find it.
        /// </summary>
        public static string Enum_CalculationMode_Devide {
            get {
                return ResourceManager.GetString("Enum_CalculationMode_Devide", resourceCulture);
            }
        }

        public static string Enum_CalculationMode_Multiple {
            get {
                return ResourceManager.GetString("Enum_CalculationMode_Multiple", resourceCulture);
            }
        }

        /// <summary>
        /// Enum_Caption is the bare key of the largest group here. Every key below it down to
        /// FunctionList2 starts with "Enum_Caption_".
        /// </summary>
        public static string Enum_Caption {
            get {
                return ResourceManager.GetString("Enum_Caption", resourceCulture);
            }
        }

        public static string Enum_Caption_ABR {
            get {
                return ResourceManager.GetString("Enum_Caption_ABR", resourceCulture);
            }
        }

        /// <summary>
        /// Keys ending in "2", such as this one and Cancel2, ClerkChange2, ClerkNumber2 and Copy2,
        /// are entries separate from their unnumbered neighbours. Each has its own text.
        /// </summary>
        public static string Enum_Caption_ABR2 {
            get {
                return ResourceManager.GetString("Enum_Caption_ABR2", resourceCulture);
            }
        }

        public static string Enum_Caption_AddPlu {
            get {
                return ResourceManager.GetString("Enum_Caption_AddPlu", resourceCulture);
            }
        }

        public static string Enum_Caption_AllClerkReport {
            get {
                return ResourceManager.GetString("Enum_Caption_AllClerkReport", resourceCulture);
            }
        }

        public static string Enum_Caption_AllDepartmentReport {
            get {
                return ResourceManager.GetString("Enum_Caption_AllDepartmentReport", resourceCulture);
            }
        }

        public static string Enum_Caption_AllPluReport {
            get {
                return ResourceManager.GetString("Enum_Caption_AllPluReport", resourceCulture);
            }
        }

        public static string Enum_Caption_AllTrainingClerkReport {
            get {
                return ResourceManager.GetString("Enum_Caption_AllTrainingClerkReport", resourceCulture);
            }
        }

        public static string Enum_Caption_April {
            get {
                return ResourceManager.GetString("Enum_Caption_April", resourceCulture);
            }
        }

        public static string Enum_Caption_August {
            get {
                return ResourceManager.GetString("Enum_Caption_August", resourceCulture);
            }
        }

        public static string Enum_Caption_BottleReturn {
            get {
                return ResourceManager.GetString("Enum_Caption_BottleReturn", resourceCulture);
            }
        }

        public static string Enum_Caption_Cancel {
            get {
                return ResourceManager.GetString("Enum_Caption_Cancel", resourceCulture);
            }
        }

        public static string Enum_Caption_Cancel2 {
            get {
                return ResourceManager.GetString("Enum_Caption_Cancel2", resourceCulture);
            }
        }

        public static string Enum_Caption_CancelCorrection {
            get {
                return ResourceManager.GetString("Enum_Caption_CancelCorrection", resourceCulture);
            }
        }

        /// <summary>
        /// Cancel, Cancel2, CancelCorrection and CancelTTL are four distinct keys. Code choosing
        /// among them must reference the exact property, since they share no lookup.
        /// </summary>
        public static string Enum_Caption_CancelTTL {
            get {
                return ResourceManager.GetString("Enum_Caption_CancelTTL", resourceCulture);
            }
        }

        public static string Enum_Caption_Card {
            get {
                return ResourceManager.GetString("Enum_Caption_Card", resourceCulture);
            }
        }

        public static string Enum_Caption_CardInDrawer {
            get {
                return ResourceManager.GetString("Enum_Caption_CardInDrawer", resourceCulture);
            }
        }

        public static string Enum_Caption_CardOverLimit {
            get {
                return ResourceManager.GetString("Enum_Caption_CardOverLimit", resourceCulture);
            }
        }

        public static string Enum_Caption_Cash {
            get {
                return ResourceManager.GetString("Enum_Caption_Cash", resourceCulture);
            }
        }

        public static string Enum_Caption_CashInDrawer {
            get {
                return ResourceManager.GetString("Enum_Caption_CashInDrawer", resourceCulture);
            }
        }

        public static string Enum_Caption_CashOverLimit {
            get {
                return ResourceManager.GetString("Enum_Caption_CashOverLimit", resourceCulture);
            }
        }

        public static string Enum_Caption_ChangeMinus {
            get {
                return ResourceManager.GetString("Enum_Caption_ChangeMinus", resourceCulture);
            }
        }

        public static string Enum_Caption_ChangePlus {
            get {
                return ResourceManager.GetString("Enum_Caption_ChangePlus", resourceCulture);
            }
        }

        public static string Enum_Caption_Check {
            get {
                return ResourceManager.GetString("Enum_Caption_Check", resourceCulture);
            }
        }

        public static string Enum_Caption_CheckInDrawer {
            get {
                return ResourceManager.GetString("Enum_Caption_CheckInDrawer", resourceCulture);
            }
        }

        public static string Enum_Caption_CheckOverLimit {
            get {
                return ResourceManager.GetString("Enum_Caption_CheckOverLimit", resourceCulture);
            }
        }

        public static string Enum_Caption_ClerkChange {
            get {
                return ResourceManager.GetString("Enum_Caption_ClerkChange", resourceCulture);
            }
        }

        public static string Enum_Caption_ClerkChange2 {
            get {
                return ResourceManager.GetString("Enum_Caption_ClerkChange2", resourceCulture);
            }
        }

        public static string Enum_Caption_ClerkNumber {
            get {
                return ResourceManager.GetString("Enum_Caption_ClerkNumber", resourceCulture);
            }
        }

        public static string Enum_Caption_ClerkNumber2 {
            get {
                return ResourceManager.GetString("Enum_Caption_ClerkNumber2", resourceCulture);
            }
        }

        public static string Enum_Caption_ClerkReport {
            get {
                return ResourceManager.GetString("Enum_Caption_ClerkReport", resourceCulture);
            }
        }

        public static string Enum_Caption_Comission {
            get {
                return ResourceManager.GetString("Enum_Caption_Comission", resourceCulture);
            }
        }

        public static string Enum_Caption_ConditionClear {
            get {
                return ResourceManager.GetString("Enum_Caption_ConditionClear", resourceCulture);
            }
        }

        public static string Enum_Caption_CookingMessage {
            get {
                return ResourceManager.GetString("Enum_Caption_CookingMessage", resourceCulture);
            }
        }

        public static string Enum_Caption_Copy {
            get {
                return ResourceManager.GetString("Enum_Caption_Copy", resourceCulture);
            }
        }

        public static string Enum_Caption_Copy2 {
            get {
                return ResourceManager.GetString("Enum_Caption_Copy2", resourceCulture);
            }
        }

        public static string Enum_Caption_Coupon {
            get {
                return ResourceManager.GetString("Enum_Caption_Coupon", resourceCulture);
            }
        }

        public static string Enum_Caption_CouponInDrawer {
            get {
                return ResourceManager.GetString("Enum_Caption_CouponInDrawer", resourceCulture);
            }
        }

        public static string Enum_Caption_CouponOverLimit {
            get {
                return ResourceManager.GetString("Enum_Caption_CouponOverLimit", resourceCulture);
            }
        }

        /// <summary>
        /// Credit1 through Credit5 each come with two companions, InDrawer and OverLimit, giving
        /// fifteen properties in all. Cash, Card, Check and Coupon follow the same three-key
        /// pattern with no number.
        /// </summary>
        public static string Enum_Caption_Credit1 {
            get {
                return ResourceManager.GetString("Enum_Caption_Credit1", resourceCulture);
            }
        }

        public static string Enum_Caption_Credit1InDrawer {
            get {
                return ResourceManager.GetString("Enum_Caption_Credit1InDrawer", resourceCulture);
            }
        }

        public static string Enum_Caption_Credit1OverLimit {
            get {
                return ResourceManager.GetString("Enum_Caption_Credit1OverLimit", resourceCulture);
            }
        }

        public static string Enum_Caption_Credit2 {
            get {
                return ResourceManager.GetString("Enum_Caption_Credit2", resourceCulture);
            }
        }

        public static string Enum_Caption_Credit2InDrawer {
            get {
                return ResourceManager.GetString("Enum_Caption_Credit2InDrawer", resourceCulture);
            }
        }

        public static string Enum_Caption_Credit2OverLimit {
            get {
                return ResourceManager.GetString("Enum_Caption_Credit2OverLimit", resourceCulture);
            }
        }

        public static string Enum_Caption_Credit3 {
            get {
                return ResourceManager.GetString("Enum_Caption_Credit3", resourceCulture);
            }
        }

        public static string Enum_Caption_Credit3InDrawer {
            get {
                return ResourceManager.GetString("Enum_Caption_Credit3InDrawer", resourceCulture);
            }
        }

        public static string Enum_Caption_Credit3OverLimit {
            get {
                return ResourceManager.GetString("Enum_Caption_Credit3OverLimit", resourceCulture);
            }
        }

        public static string Enum_Caption_Credit4 {
            get {
                return ResourceManager.GetString("Enum_Caption_Credit4", resourceCulture);
            }
        }

        public static string Enum_Caption_Credit4InDrawer {
            get {
                return ResourceManager.GetString("Enum_Caption_Credit4InDrawer", resourceCulture);
            }
        }

        public static string Enum_Caption_Credit4OverLimit {
            get {
                return ResourceManager.GetString("Enum_Caption_Credit4OverLimit", resourceCulture);
            }
        }

        public static string Enum_Caption_Credit5 {
            get {
                return ResourceManager.GetString("Enum_Caption_Credit5", resourceCulture);
            }
        }

        public static string Enum_Caption_Credit5InDrawer {
            get {
                return ResourceManager.GetString("Enum_Caption_Credit5InDrawer", resourceCulture);
            }
        }

        /// <summary>
        /// Last of the fifteen Credit keys. Adding a sixth credit type would need three new keys
        /// and three new properties to keep the pattern.
        /// </summary>
        public static string Enum_Caption_Credit5OverLimit {
            get {
                return ResourceManager.GetString("Enum_Caption_Credit5OverLimit", resourceCulture);
            }
        }

        public static string Enum_Caption_Currency {
            get {
                return ResourceManager.GetString("Enum_Caption_Currency", resourceCulture);
            }
        }

        public static string Enum_Caption_Date {
            get {
                return ResourceManager.GetString("Enum_Caption_Date", resourceCulture);
            }
        }

        public static string Enum_Caption_DayAndLocationOfEntertainment {
            get {
                return ResourceManager.GetString("Enum_Caption_DayAndLocationOfEntertainment", resourceCulture);
            }
        }

        public static string Enum_Caption_December {
            get {
                return ResourceManager.GetString("Enum_Caption_December", resourceCulture);
            }
        }

        public static string Enum_Caption_Delete {
            get {
                return ResourceManager.GetString("Enum_Caption_Delete", resourceCulture);
            }
        }

        public static string Enum_Caption_Department {
            get {
                return ResourceManager.GetString("Enum_Caption_Department", resourceCulture);
            }
        }

        public static string Enum_Caption_DepartmentClerkReport {
            get {
                return ResourceManager.GetString("Enum_Caption_DepartmentClerkReport", resourceCulture);
            }
        }

        public static string Enum_Caption_DepartmentGroupNumber {
            get {
                return ResourceManager.GetString("Enum_Caption_DepartmentGroupNumber", resourceCulture);
            }
        }

        public static string Enum_Caption_DepartmentPreset {
            get {
                return ResourceManager.GetString("Enum_Caption_DepartmentPreset", resourceCulture);
            }
        }

        public static string Enum_Caption_DepartmentShift {
            get {
                return ResourceManager.GetString("Enum_Caption_DepartmentShift", resourceCulture);
            }
        }

        public static string Enum_Caption_DrawerTotalReport {
            get {
                return ResourceManager.GetString("Enum_Caption_DrawerTotalReport", resourceCulture);
            }
        }

        public static string Enum_Caption_EAN {
            get {
                return ResourceManager.GetString("Enum_Caption_EAN", resourceCulture);
            }
        }

        public static string Enum_Caption_EjView {
            get {
                return ResourceManager.GetString("Enum_Caption_EjView", resourceCulture);
            }
        }

        public static string Enum_Caption_ElectronicJournalReport {
            get {
                return ResourceManager.GetString("Enum_Caption_ElectronicJournalReport", resourceCulture);
            }
        }

        public static string Enum_Caption_ElectronicJournalSave {
            get {
                return ResourceManager.GetString("Enum_Caption_ElectronicJournalSave", resourceCulture);
            }
        }

        public static string Enum_Caption_EntertainingPersons {
            get {
                return ResourceManager.GetString("Enum_Caption_EntertainingPersons", resourceCulture);
            }
        }

        public static string Enum_Caption_EqualPayment {
            get {
                return ResourceManager.GetString("Enum_Caption_EqualPayment", resourceCulture);
            }
        }

        public static string Enum_Caption_ErrorClear {
            get {
                return ResourceManager.GetString("Enum_Caption_ErrorClear", resourceCulture);
            }
        }

        public static string Enum_Caption_EuropeanRounding {
            get {
                return ResourceManager.GetString("Enum_Caption_EuropeanRounding", resourceCulture);
            }
        }

        /// <summary>
        /// ExclusiveTax keys put an underscore before the number (ExclusiveTax_1), unlike
        /// Configuration_TaxRate1. The literal must keep this form to match its entry.
        /// </summary>
        public static string Enum_Caption_ExclusiveTax_1 {
            get {
                return ResourceManager.GetString("Enum_Caption_ExclusiveTax_1", resourceCulture);
            }
        }

        public static string Enum_Caption_ExclusiveTax_2 {
            get {
                return ResourceManager.GetString("Enum_Caption_ExclusiveTax_2", resourceCulture);
            }
        }

        public static string Enum_Caption_ExclusiveTax_3 {
            get {
                return ResourceManager.GetString("Enum_Caption_ExclusiveTax_3", resourceCulture);
            }
        }

        public static string Enum_Caption_ExclusiveTax_4 {
            get {
                return ResourceManager.GetString("Enum_Caption_ExclusiveTax_4", resourceCulture);
            }
        }

        public static string Enum_Caption_February {
            get {
                return ResourceManager.GetString("Enum_Caption_February", resourceCulture);
            }
        }

        public static string Enum_Caption_FinancialReport {
            get {
                return ResourceManager.GetString("Enum_Caption_FinancialReport", resourceCulture);
            }
        }

        /// <summary>
        /// ForeignCurrency1 through ForeignCurrency4 are four independent keys. There is no base
        /// key without a number for this set.
        /// </summary>
        public static string Enum_Caption_ForeignCurrency1 {
            get {
                return ResourceManager.GetString("Enum_Caption_ForeignCurrency1", resourceCulture);
            }
        }

        public static string Enum_Caption_ForeignCurrency2 {
            get {
                return ResourceManager.GetString("Enum_Caption_ForeignCurrency2", resourceCulture);
            }
        }

        public static string Enum_Caption_ForeignCurrency3 {
            get {
                return ResourceManager.GetString("Enum_Caption_ForeignCurrency3", resourceCulture);
            }
        }

        public static string Enum_Caption_ForeignCurrency4 {
            get {
                return ResourceManager.GetString("Enum_Caption_ForeignCurrency4", resourceCulture);
            }
        }

        /// <summary>
        /// The three "FromUntil" report keys sit apart from the three "All" report keys near the
        /// top of this group. Each of the six is its own entry.
        /// </summary>
        public static string Enum_Caption_FromUntilClerkReport {
            get {
                return ResourceManager.GetString("Enum_Caption_FromUntilClerkReport", resourceCulture);
            }
        }

        public static string Enum_Caption_FromUntilDepartmentReport {
            get {
                return ResourceManager.GetString("Enum_Caption_FromUntilDepartmentReport", resourceCulture);
            }
        }

        public static string Enum_Caption_FromUntilPluReport {
            get {
                return ResourceManager.GetString("Enum_Caption_FromUntilPluReport", resourceCulture);
            }
        }

        /// <summary>
        /// FunctionList10 sits between FunctionList1 and FunctionList2 because the members are
        /// ordered by comparing characters, not numeric values. "FunctionList1" is a prefix of
        /// "FunctionList10", and '1' comes before '2'.
        /// </summary>
        public static string Enum_Caption_FunctionList1 {
            get {
                return ResourceManager.GetString("Enum_Caption_FunctionList1", resourceCulture);
            }
        }

        public static string Enum_Caption_FunctionList10 {
            get {
                return ResourceManager.GetString("Enum_Caption_FunctionList10", resourceCulture);
            }
        }

        /// <summary>
        /// Follows FunctionList10 under the same character-by-character ordering. A FunctionList3
        /// key would come after this one, and a FunctionList11 key would fall between
        /// FunctionList10 and FunctionList2.
        /// </summary>
        public static string Enum_Caption_FunctionList2 {
            get {
                // This getter works the same way as all the others: one lookup by its key with the
                // current resourceCulture, with the result returned directly.
                return ResourceManager.GetString("Enum_Caption_FunctionList2", resourceCulture);
            }
        }
    }
}
