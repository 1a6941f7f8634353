namespace MDMS_GUI.Localization {
    public partial class localization {
        
        public static string Error_DriveNotReady {
            get {
                return ResourceManager.GetString("Error_DriveNotReady", resourceCulture);
            }
        }
        
        public static string Error_NoWritePermissionsInProgramFolder {
            get {
                return ResourceManager.GetString("Error_NoWritePermissionsInProgramFolder", resourceCulture);
            }
        }
        
        public static string Exporter_Exporter {
            get {
                return ResourceManager.GetString("Exporter_Exporter", resourceCulture);
            }
        }
        
        public static string Exporter_ExportFormat {
            get {
                return ResourceManager.GetString("Exporter_ExportFormat", resourceCulture);
            }
        }
        
        public static string Exporter_FilterBy {
            get {
                return ResourceManager.GetString("Exporter_FilterBy", resourceCulture);
            }
        }
        
        public static string Exporter_FilterHelpText {
            get {
                return ResourceManager.GetString("Exporter_FilterHelpText", resourceCulture);
            }
        }
        
        public static string Exporter_From {
            get {
                return ResourceManager.GetString("Exporter_From", resourceCulture);
            }
        }
        
        public static string Exporter_Open {
            get {
                return ResourceManager.GetString("Exporter_Open", resourceCulture);
            }
        }
        
        public static string Exporter_Parameter {
            get {
                return ResourceManager.GetString("Exporter_Parameter", resourceCulture);
            }
        }
        
        public static string Exporter_ParameterHelpText {
            get {
                return ResourceManager.GetString("Exporter_ParameterHelpText", resourceCulture);
            }
        }
        
        public static string Exporter_Result {
            get {
                return ResourceManager.GetString("Exporter_Result", resourceCulture);
            }
        }
        
        public static string Exporter_ResultHelpText {
            get {
                return ResourceManager.GetString("Exporter_ResultHelpText", resourceCulture);
            }
        }
        
        public static string Exporter_Title {
            get {
                return ResourceManager.GetString("Exporter_Title", resourceCulture);
            }
        }
        
        public static string Exporter_To {
            get {
                return ResourceManager.GetString("Exporter_To", resourceCulture);
            }
        }
        
        public static string Exportformat_BinExport_Description {
            get {
                return ResourceManager.GetString("Exportformat_BinExport_Description", resourceCulture);
            }
        }
        
        public static string Exportformat_Bonstyle_Description {
            get {
                return ResourceManager.GetString("Exportformat_Bonstyle_Description", resourceCulture);
            }
        }
        
        public static string Exportformat_ECRPackage_Description {
            get {
                return ResourceManager.GetString("Exportformat_ECRPackage_Description", resourceCulture);
            }
        }
        
        public static string Exportformat_ECRPackageSmall_Description {
            get {
                return ResourceManager.GetString("Exportformat_ECRPackageSmall_Description", resourceCulture);
            }
        }
        
        public static string Exportformat_Excel_Description {
            get {
                return ResourceManager.GetString("Exportformat_Excel_Description", resourceCulture);
            }
        }
        
        public static string Exportformat_IDEA_Description {
            get {
                return ResourceManager.GetString("Exportformat_IDEA_Description", resourceCulture);
            }
        }
        
        public static string Exportformat_TXT_Description {
            get {
                return ResourceManager.GetString("Exportformat_TXT_Description", resourceCulture);
            }
        }
        
        public static string Feedback_AffectedCashregister {
            get {
                return ResourceManager.GetString("Feedback_AffectedCashregister", resourceCulture);
            }
        }
        
        public static string Feedback_Company {
            get {
                return ResourceManager.GetString("Feedback_Company", resourceCulture);
            }
        }
        
        public static string Feedback_Component {
            get {
                return ResourceManager.GetString("Feedback_Component", resourceCulture);
            }
        }
        
        public static string Feedback_CustomerInformation {
            get {
                return ResourceManager.GetString("Feedback_CustomerInformation", resourceCulture);
            }
        }
        
        public static string Feedback_CustomerInformationHelp {
            get {
                return ResourceManager.GetString("Feedback_CustomerInformationHelp", resourceCulture);
            }
        }
        
        public static string Feedback_Feedback {
            get {
                return ResourceManager.GetString("Feedback_Feedback", resourceCulture);
            }
        }
        
        public static string Feedback_FeedbackForm {
            get {
                return ResourceManager.GetString("Feedback_FeedbackForm", resourceCulture);
            }
        }
        
        public static string Feedback_FeedbackFormHelp {
            get {
                return ResourceManager.GetString("Feedback_FeedbackFormHelp", resourceCulture);
            }
        }
        
        public static string Feedback_FeedbackWasNotSend {
            get {
                return ResourceManager.GetString("Feedback_FeedbackWasNotSend", resourceCulture);
            }
        }
        
        public static string Feedback_FeedbackWasSend {
            get {
                return ResourceManager.GetString("Feedback_FeedbackWasSend", resourceCulture);
            }
        }
        
        public static string Feedback_HowDoYouWantToSendFeedback {
            get {
                return ResourceManager.GetString("Feedback_HowDoYouWantToSendFeedback", resourceCulture);
            }
        }
        
        public static string Feedback_Mail {
            get {
                return ResourceManager.GetString("Feedback_Mail", resourceCulture);
            }
        }
        
        public static string Feedback_Message {
            get {
                return ResourceManager.GetString("Feedback_Message", resourceCulture);
            }
        }
        
        public static string Feedback_ModuleHelp {
            get {
                return ResourceManager.GetString("Feedback_ModuleHelp", resourceCulture);
            }
        }
        
        public static string Feedback_SendFeedback {
            get {
                return ResourceManager.GetString("Feedback_SendFeedback", resourceCulture);
            }
        }
        
        public static string Feedback_SendHelp {
            get {
                return ResourceManager.GetString("Feedback_SendHelp", resourceCulture);
            }
        }
        
        public static string Feedback_Telephone {
            get {
                return ResourceManager.GetString("Feedback_Telephone", resourceCulture);
            }
        }
        
        public static string Feedback_Validation_Emailinvalid {
            get {
                return ResourceManager.GetString("Feedback_Validation_Emailinvalid", resourceCulture);
            }
        }
        
        public static string Feedback_Validation_MessageNotEmpty {
            get {
                return ResourceManager.GetString("Feedback_Validation_MessageNotEmpty", resourceCulture);
            }
        }
        
        public static string Feedback_Validation_PleaseSpecifiyEmail {
            get {
                return ResourceManager.GetString("Feedback_Validation_PleaseSpecifiyEmail", resourceCulture);
            }
        }
        
        public static string Feedback_ViaMail {
            get {
                return ResourceManager.GetString("Feedback_ViaMail", resourceCulture);
            }
        }
        
        public static string Feedback_ViaSoftware {
            get {
                return ResourceManager.GetString("Feedback_ViaSoftware", resourceCulture);
            }
        }
        
        public static string Filter_Active {
            get {
                return ResourceManager.GetString("Filter_Active", resourceCulture);
            }
        }
        
        public static string Filter_Apply {
            get {
                return ResourceManager.GetString("Filter_Apply", resourceCulture);
            }
        }
        
        public static string Filter_Apply_HelpText {
            get {
                return ResourceManager.GetString("Filter_Apply_HelpText", resourceCulture);
            }
        }
        
        public static string Filter_ByDepartment {
            get {
                return ResourceManager.GetString("Filter_ByDepartment", resourceCulture);
            }
        }
        
        public static string Filter_Categorie_ByCategorie {
            get {
                return ResourceManager.GetString("Filter_Categorie_ByCategorie", resourceCulture);
            }
        }
        
        public static string Filter_Categorie_MainCategorie {
            get {
                return ResourceManager.GetString("Filter_Categorie_MainCategorie", resourceCulture);
            }
        }
        
        public static string Filter_Categorie_Subcategorie {
            get {
                return ResourceManager.GetString("Filter_Categorie_Subcategorie", resourceCulture);
            }
        }
        
        public static string Filter_Clerk_ByClerk {
            get {
                return ResourceManager.GetString("Filter_Clerk_ByClerk", resourceCulture);
            }
        }
        
        public static string Filter_Date_ByDate {
            get {
                return ResourceManager.GetString("Filter_Date_ByDate", resourceCulture);
            }
        }
        
        public static string Filter_Date_Month {
            get {
                return ResourceManager.GetString("Filter_Date_Month", resourceCulture);
            }
        }
        
        public static string Filter_Date_Week {
            get {
                return ResourceManager.GetString("Filter_Date_Week", resourceCulture);
            }
        }
        
        public static string Filter_Date_Year {
            get {
                return ResourceManager.GetString("Filter_Date_Year", resourceCulture);
            }
        }
        
        public static string Filter_Filter {
            get {
                return ResourceManager.GetString("Filter_Filter", resourceCulture);
            }
        }
        
        public static string Filter_FilterByID {
            get {
                return ResourceManager.GetString("Filter_FilterByID", resourceCulture);
            }
        }
        
        public static string Filter_FilterByName {
            get {
                return ResourceManager.GetString("Filter_FilterByName", resourceCulture);
            }
        }
        
        public static string Filter_Hour_Afternoon {
            get {
                return ResourceManager.GetString("Filter_Hour_Afternoon", resourceCulture);
            }
        }
        
        public static string Filter_Hour_ByHour {
            get {
                return ResourceManager.GetString("Filter_Hour_ByHour", resourceCulture);
            }
        }
        
        public static string Filter_Hour_morning {
            get {
                return ResourceManager.GetString("Filter_Hour_morning", resourceCulture);
            }
        }
        
        public static string Filter_Name {
            get {
                return ResourceManager.GetString("Filter_Name", resourceCulture);
            }
        }
        
        public static string Filter_ReceiptNumber_ByReceiptNumber {
            get {
                return ResourceManager.GetString("Filter_ReceiptNumber_ByReceiptNumber", resourceCulture);
            }
        }
        
        public static string Filter_SearchText {
            get {
                return ResourceManager.GetString("Filter_SearchText", resourceCulture);
            }
        }
        
        public static string Filter_Weekday_ByWeekday {
            get {
                return ResourceManager.GetString("Filter_Weekday_ByWeekday", resourceCulture);
            }
        }
        
        public static string Filter_Weekday_EndOfWeek {
            get {
                return ResourceManager.GetString("Filter_Weekday_EndOfWeek", resourceCulture);
            }
        }
        
        public static string Filter_Weekday_StartOfWeek {
            get {
                return ResourceManager.GetString("Filter_Weekday_StartOfWeek", resourceCulture);
            }
        }
        
        public static string Function_000 {
            get {
                return ResourceManager.GetString("Function_000", resourceCulture);
            }
        }
        
        public static string Function_AddPlu {
            get {
                return ResourceManager.GetString("Function_AddPlu", resourceCulture);
            }
        }
        
        public static string Function_Bewirtungsbeleg {
            get {
                return ResourceManager.GetString("Function_Bewirtungsbeleg", resourceCulture);
            }
        }
        
        public static string Function_BottleReturn {
            get {
                return ResourceManager.GetString("Function_BottleReturn", resourceCulture);
            }
        }
        
        public static string Function_Cancel {
            get {
                return ResourceManager.GetString("Function_Cancel", resourceCulture);
            }
        }
        
        public static string Function_CancelAfterBalance {
            get {
                return ResourceManager.GetString("Function_CancelAfterBalance", resourceCulture);
            }
        }
        
        public static string Function_Card {
            get {
                return ResourceManager.GetString("Function_Card", resourceCulture);
            }
        }
        
        public static string Function_ChangePaymentTypeForTableInvoice {
            get {
                return ResourceManager.GetString("Function_ChangePaymentTypeForTableInvoice", resourceCulture);
            }
        }
        
        public static string Function_Check {
            get {
                return ResourceManager.GetString("Function_Check", resourceCulture);
            }
        }
        
        public static string Function_ClerkNumber {
            get {
                return ResourceManager.GetString("Function_ClerkNumber", resourceCulture);
            }
        }
        
        public static string Function_ClerkTableChange {
            get {
                return ResourceManager.GetString("Function_ClerkTableChange", resourceCulture);
            }
        }
        
        public static string Function_ClerkTableTransfer {
            get {
                return ResourceManager.GetString("Function_ClerkTableTransfer", resourceCulture);
            }
        }
        
        public static string Function_CookingMessage {
            get {
                return ResourceManager.GetString("Function_CookingMessage", resourceCulture);
            }
        }
        
        public static string Function_CookingMessages {
            get {
                return ResourceManager.GetString("Function_CookingMessages", resourceCulture);
            }
        }
        
        public static string Function_Coupon {
            get {
                return ResourceManager.GetString("Function_Coupon", resourceCulture);
            }
        }
        
        public static string Function_Credit1 {
            get {
                return ResourceManager.GetString("Function_Credit1", resourceCulture);
            }
        }
        
        public static string Function_Credit2 {
            get {
                return ResourceManager.GetString("Function_Credit2", resourceCulture);
            }
        }
        
        public static string Function_Credit3 {
            get {
                return ResourceManager.GetString("Function_Credit3", resourceCulture);
            }
        }
        
        public static string Function_Credit4 {
            get {
                return ResourceManager.GetString("Function_Credit4", resourceCulture);
            }
        }
        
        public static string Function_Credit5 {
            get {
                return ResourceManager.GetString("Function_Credit5", resourceCulture);
            }
        }
        
        public static string Function_Currency {
            get {
                return ResourceManager.GetString("Function_Currency", resourceCulture);
            }
        }
        
        public static string Function_Currencys {
            get {
                return ResourceManager.GetString("Function_Currencys", resourceCulture);
            }
        }
        
        public static string Function_DepartmentFixedKey {
            get {
                return ResourceManager.GetString("Function_DepartmentFixedKey", resourceCulture);
            }
        }
        
        public static string Function_DepartmentShift {
            get {
                return ResourceManager.GetString("Function_DepartmentShift", resourceCulture);
            }
        }
        
        public static string Function_EAN {
            get {
                return ResourceManager.GetString("Function_EAN", resourceCulture);
            }
        }
        
        public static string Function_EqualPayment {
            get {
                return ResourceManager.GetString("Function_EqualPayment", resourceCulture);
            }
        }
        
        public static string Function_ExternalInvoicePrint {
            get {
                return ResourceManager.GetString("Function_ExternalInvoicePrint", resourceCulture);
            }
        }
        
        public static string Function_ExtraInvoice {
            get {
                return ResourceManager.GetString("Function_ExtraInvoice", resourceCulture);
            }
        }
        
        public static string Function_Function1 {
            get {
                return ResourceManager.GetString("Function_Function1", resourceCulture);
            }
        }
        
        public static string Function_Function10 {
            get {
                return ResourceManager.GetString("Function_Function10", resourceCulture);
            }
        }
        
        public static string Function_Function2 {
            get {
                return ResourceManager.GetString("Function_Function2", resourceCulture);
            }
        }
        
        public static string Function_Function3 {
            get {
                return ResourceManager.GetString("Function_Function3", resourceCulture);
            }
        }
        
        public static string Function_Function4 {
            get {
                return ResourceManager.GetString("Function_Function4", resourceCulture);
            }
        }
        
        public static string Function_Function5 {
            get {
                return ResourceManager.GetString("Function_Function5", resourceCulture);
            }
        }
        
        public static string Function_Function6 {
            get {
                return ResourceManager.GetString("Function_Function6", resourceCulture);
            }
        }
        
        public static string Function_Function7 {
            get {
                return ResourceManager.GetString("Function_Function7", resourceCulture);
            }
        }
        
        public static string Function_Function8 {
            get {
                return ResourceManager.GetString("Function_Function8", resourceCulture);
            }
        }
        
        public static string Function_Function9 {
            get {
                return ResourceManager.GetString("Function_Function9", resourceCulture);
            }
        }
        
        public static string Function_GuestNumber {
            get {
                return ResourceManager.GetString("Function_GuestNumber", resourceCulture);
            }
        }
        
        public static string Function_InstantCancel {
            get {
                return ResourceManager.GetString("Function_InstantCancel", resourceCulture);
            }
        }
        
        public static string Function_KeyLevelChange {
            get {
                return ResourceManager.GetString("Function_KeyLevelChange", resourceCulture);
            }
        }
        
        public static string Function_Loan {
            get {
                return ResourceManager.GetString("Function_Loan", resourceCulture);
            }
        }
        
        public static string Function_Memo {
            get {
                return ResourceManager.GetString("Function_Memo", resourceCulture);
            }
        }
        
        public static string Function_NewBalance {
            get {
                return ResourceManager.GetString("Function_NewBalance", resourceCulture);
            }
        }
        
        public static string Function_NoFunction {
            get {
                return ResourceManager.GetString("Function_NoFunction", resourceCulture);
            }
        }
        
        public static string Function_NoSale {
            get {
                return ResourceManager.GetString("Function_NoSale", resourceCulture);
            }
        }
        
        public static string Function_Offert {
            get {
                return ResourceManager.GetString("Function_Offert", resourceCulture);
            }
        }
        
        public static string Function_Outside {
            get {
                return ResourceManager.GetString("Function_Outside", resourceCulture);
            }
        }
        
        public static string Function_PartialInvoice {
            get {
                return ResourceManager.GetString("Function_PartialInvoice", resourceCulture);
            }
        }
        
        public static string Function_PartialReceipt {
            get {
                return ResourceManager.GetString("Function_PartialReceipt", resourceCulture);
            }
        }
        
        public static string Function_Payin {
            get {
                return ResourceManager.GetString("Function_Payin", resourceCulture);
            }
        }
        
        public static string Function_PaymentTypeChange {
            get {
                return ResourceManager.GetString("Function_PaymentTypeChange", resourceCulture);
            }
        }
        
        public static string Function_Payout {
            get {
                return ResourceManager.GetString("Function_Payout", resourceCulture);
            }
        }
        
        public static string Function_PayTransfer {
            get {
                return ResourceManager.GetString("Function_PayTransfer", resourceCulture);
            }
        }
        
        public static string Function_Percent1 {
            get {
                return ResourceManager.GetString("Function_Percent1", resourceCulture);
            }
        }
        
        public static string Function_Percent2 {
            get {
                return ResourceManager.GetString("Function_Percent2", resourceCulture);
            }
        }
        
        public static string Function_PickUp {
            get {
                return ResourceManager.GetString("Function_PickUp", resourceCulture);
            }
        }
        
        public static string Function_Pint1 {
            get {
                return ResourceManager.GetString("Function_Pint1", resourceCulture);
            }
        }
        
        public static string Function_Pint2 {
            get {
                return ResourceManager.GetString("Function_Pint2", resourceCulture);
            }
        }
        
        public static string Function_Pint3 {
            get {
                return ResourceManager.GetString("Function_Pint3", resourceCulture);
            }
        }
        
        public static string Function_Pint4 {
            get {
                return ResourceManager.GetString("Function_Pint4", resourceCulture);
            }
        }
        
        public static string Function_Pint5 {
            get {
                return ResourceManager.GetString("Function_Pint5", resourceCulture);
            }
        }
        
        public static string Function_PluFixedKey {
            get {
                return ResourceManager.GetString("Function_PluFixedKey", resourceCulture);
            }
        }
        
        public static string Function_PluKey {
            get {
                return ResourceManager.GetString("Function_PluKey", resourceCulture);
            }
        }
        
        public static string Function_PluLevel1 {
            get {
                return ResourceManager.GetString("Function_PluLevel1", resourceCulture);
            }
        }
        
        public static string Function_PluLevel2 {
            get {
                return ResourceManager.GetString("Function_PluLevel2", resourceCulture);
            }
        }
        
        public static string Function_PluLevel3 {
            get {
                return ResourceManager.GetString("Function_PluLevel3", resourceCulture);
            }
        }
        
        public static string Function_PlusMinus1 {
            get {
                return ResourceManager.GetString("Function_PlusMinus1", resourceCulture);
            }
        }
        
        public static string Function_PlusMinus2 {
            get {
                return ResourceManager.GetString("Function_PlusMinus2", resourceCulture);
            }
        }
        
        public static string Function_PO_Pickup {
            get {
                return ResourceManager.GetString("Function_PO_Pickup", resourceCulture);
            }
        }
        
        public static string Function_PopUpList1 {
            get {
                return ResourceManager.GetString("Function_PopUpList1", resourceCulture);
            }
        }
        
        public static string Function_PopUpList10 {
            get {
                return ResourceManager.GetString("Function_PopUpList10", resourceCulture);
            }
        }
        
        public static string Function_PopUpList2 {
            get {
                return ResourceManager.GetString("Function_PopUpList2", resourceCulture);
            }
        }
        
        public static string Function_PopUpList3 {
            get {
                return ResourceManager.GetString("Function_PopUpList3", resourceCulture);
            }
        }
        
        public static string Function_PopUpList4 {
            get {
                return ResourceManager.GetString("Function_PopUpList4", resourceCulture);
            }
        }
        
        public static string Function_PopUpList5 {
            get {
                return ResourceManager.GetString("Function_PopUpList5", resourceCulture);
            }
        }
        
        public static string Function_PopUpList6 {
            get {
                return ResourceManager.GetString("Function_PopUpList6", resourceCulture);
            }
        }
        
        public static string Function_PopUpList7 {
            get {
                return ResourceManager.GetString("Function_PopUpList7", resourceCulture);
            }
        }
        
        public static string Function_PopUpList8 {
            get {
                return ResourceManager.GetString("Function_PopUpList8", resourceCulture);
            }
        }
        
        public static string Function_PopUpList9 {
            get {
                return ResourceManager.GetString("Function_PopUpList9", resourceCulture);
            }
        }
        
        public static string Function_PopUpPlu1 {
            get {
                return ResourceManager.GetString("Function_PopUpPlu1", resourceCulture);
            }
        }
        
        public static string Function_PopUpPlu10 {
            get {
                return ResourceManager.GetString("Function_PopUpPlu10", resourceCulture);
            }
        }
        
        public static string Function_PopUpPlu11 {
            get {
                return ResourceManager.GetString("Function_PopUpPlu11", resourceCulture);
            }
        }
        
        public static string Function_PopUpPlu12 {
            get {
                return ResourceManager.GetString("Function_PopUpPlu12", resourceCulture);
            }
        }
        
        public static string Function_PopUpPlu13 {
            get {
                return ResourceManager.GetString("Function_PopUpPlu13", resourceCulture);
            }
        }
        
        public static string Function_PopUpPlu14 {
            get {
                return ResourceManager.GetString("Function_PopUpPlu14", resourceCulture);
            }
        }
        
        public static string Function_PopUpPlu15 {
            get {
                return ResourceManager.GetString("Function_PopUpPlu15", resourceCulture);
            }
        }
        
        public static string Function_PopUpPlu16 {
            get {
                return ResourceManager.GetString("Function_PopUpPlu16", resourceCulture);
            }
        }
        
        public static string Function_PopUpPlu17 {
            get {
                return ResourceManager.GetString("Function_PopUpPlu17", resourceCulture);
            }
        }
        
        public static string Function_PopUpPlu18 {
            get {
                return ResourceManager.GetString("Function_PopUpPlu18", resourceCulture);
            }
        }
        
        public static string Function_PopUpPlu19 {
            get {
                return ResourceManager.GetString("Function_PopUpPlu19", resourceCulture);
            }
        }
        
        public static string Function_PopUpPlu2 {
            get {
                return ResourceManager.GetString("Function_PopUpPlu2", resourceCulture);
            }
        }
        
        public static string Function_PopUpPlu20 {
            get {
                return ResourceManager.GetString("Function_PopUpPlu20", resourceCulture);
            }
        }
        
        public static string Function_PopUpPlu21 {
            get {
                return ResourceManager.GetString("Function_PopUpPlu21", resourceCulture);
            }
        }
        
        public static string Function_PopUpPlu22 {
            get {
                return ResourceManager.GetString("Function_PopUpPlu22", resourceCulture);
            }
        }
        
        public static string Function_PopUpPlu23 {
            get {
                return ResourceManager.GetString("Function_PopUpPlu23", resourceCulture);
            }
        }
        
        public static string Function_PopUpPlu24 {
            get {
                return ResourceManager.GetString("Function_PopUpPlu24", resourceCulture);
            }
        }
        
        public static string Function_PopUpPlu25 {
            get {
                return ResourceManager.GetString("Function_PopUpPlu25", resourceCulture);
            }
        }
        
        public static string Function_PopUpPlu26 {
            get {
                return ResourceManager.GetString("Function_PopUpPlu26", resourceCulture);
            }
        }
        
        public static string Function_PopUpPlu27 {
            get {
                return ResourceManager.GetString("Function_PopUpPlu27", resourceCulture);
            }
        }
        
        public static string Function_PopUpPlu28 {
            get {
                return ResourceManager.GetString("Function_PopUpPlu28", resourceCulture);
            }
        }
        
        public static string Function_PopUpPlu29 {
            get {
                return ResourceManager.GetString("Function_PopUpPlu29", resourceCulture);
            }
        }
        
        public static string Function_PopUpPlu3 {
            get {
                return ResourceManager.GetString("Function_PopUpPlu3", resourceCulture);
            }
        }
        
        public static string Function_PopUpPlu30 {
            get {
                return ResourceManager.GetString("Function_PopUpPlu30", resourceCulture);
            }
        }
        
        public static string Function_PopUpPlu31 {
            get {
                return ResourceManager.GetString("Function_PopUpPlu31", resourceCulture);
            }
        }
        
        public static string Function_PopUpPlu32 {
            get {
                return ResourceManager.GetString("Function_PopUpPlu32", resourceCulture);
            }
        }
        
        public static string Function_PopUpPlu33 {
            get {
                return ResourceManager.GetString("Function_PopUpPlu33", resourceCulture);
            }
        }
        
        public static string Function_PopUpPlu34 {
            get {
                return ResourceManager.GetString("Function_PopUpPlu34", resourceCulture);
            }
        }
        
        public static string Function_PopUpPlu35 {
            get {
                return ResourceManager.GetString("Function_PopUpPlu35", resourceCulture);
            }
        }
        
        public static string Function_PopUpPlu36 {
            get {
                return ResourceManager.GetString("Function_PopUpPlu36", resourceCulture);
            }
        }
        
        public static string Function_PopUpPlu37 {
            get {
                return ResourceManager.GetString("Function_PopUpPlu37", resourceCulture);
            }
        }
        
        public static string Function_PopUpPlu38 {
            get {
                return ResourceManager.GetString("Function_PopUpPlu38", resourceCulture);
            }
        }
        
        public static string Function_PopUpPlu39 {
            get {
                return ResourceManager.GetString("Function_PopUpPlu39", resourceCulture);
            }
        }
        
        public static string Function_PopUpPlu4 {
            get {
                return ResourceManager.GetString("Function_PopUpPlu4", resourceCulture);
            }
        }
        
        public static string Function_PopUpPlu40 {
            get {
                return ResourceManager.GetString("Function_PopUpPlu40", resourceCulture);
            }
        }
        
        public static string Function_PopUpPlu5 {
            get {
                return ResourceManager.GetString("Function_PopUpPlu5", resourceCulture);
            }
        }
        
        public static string Function_PopUpPlu6 {
            get {
                return ResourceManager.GetString("Function_PopUpPlu6", resourceCulture);
            }
        }
        
        public static string Function_PopUpPlu7 {
            get {
                return ResourceManager.GetString("Function_PopUpPlu7", resourceCulture);
            }
        }
        
        public static string Function_PopUpPlu8 {
            get {
                return ResourceManager.GetString("Function_PopUpPlu8", resourceCulture);
            }
        }
        
        public static string Function_PopUpPlu9 {
            get {
                return ResourceManager.GetString("Function_PopUpPlu9", resourceCulture);
            }
        }
        
        public static string Function_Price {
            get {
                return ResourceManager.GetString("Function_Price", resourceCulture);
            }
        }
        
        public static string Function_Price1 {
            get {
                return ResourceManager.GetString("Function_Price1", resourceCulture);
            }
        }
        
        public static string Function_Price2 {
            get {
                return ResourceManager.GetString("Function_Price2", resourceCulture);
            }
        }
        
        public static string Function_Price3 {
            get {
                return ResourceManager.GetString("Function_Price3", resourceCulture);
            }
        }
        
        public static string Function_PriceChange {
            get {
                return ResourceManager.GetString("Function_PriceChange", resourceCulture);
            }
        }
        
        public static string Function_PriceQuery {
            get {
                return ResourceManager.GetString("Function_PriceQuery", resourceCulture);
            }
        }
        
        public static string Function_Pub {
            get {
                return ResourceManager.GetString("Function_Pub", resourceCulture);
            }
        }
        
        public static string Function_RA_Loan {
            get {
                return ResourceManager.GetString("Function_RA_Loan", resourceCulture);
            }
        }
        
        public static string Function_ReceiptBack {
            get {
                return ResourceManager.GetString("Function_ReceiptBack", resourceCulture);
            }
        }
        
        public static string Function_ReceiptCancel {
            get {
                return ResourceManager.GetString("Function_ReceiptCancel", resourceCulture);
            }
        }
        
        public static string Function_ReceiptEntertainmentExpenses {
            get {
                return ResourceManager.GetString("Function_ReceiptEntertainmentExpenses", resourceCulture);
            }
        }
        
        public static string Function_ReceiptOnOff {
            get {
                return ResourceManager.GetString("Function_ReceiptOnOff", resourceCulture);
            }
        }
        
        public static string Function_Return {
            get {
                return ResourceManager.GetString("Function_Return", resourceCulture);
            }
        }
        
        public static string Function_Review {
            get {
                return ResourceManager.GetString("Function_Review", resourceCulture);
            }
        }
        
        public static string Function_SecondTableNumber {
            get {
                return ResourceManager.GetString("Function_SecondTableNumber", resourceCulture);
            }
        }
        
        public static string Function_SubTotal {
            get {
                return ResourceManager.GetString("Function_SubTotal", resourceCulture);
            }
        }
        
        public static string Function_TableChange {
            get {
                return ResourceManager.GetString("Function_TableChange", resourceCulture);
            }
        }
        
        public static string Function_TableGather {
            get {
                return ResourceManager.GetString("Function_TableGather", resourceCulture);
            }
        }
        
        public static string Function_TableNumber {
            get {
                return ResourceManager.GetString("Function_TableNumber", resourceCulture);
            }
        }
        
        public static string Function_TableNumber_NewBalance {
            get {
                return ResourceManager.GetString("Function_TableNumber_NewBalance", resourceCulture);
            }
        }
        
        public static string Function_TableNumber_NewBlance {
            get {
                return ResourceManager.GetString("Function_TableNumber_NewBlance", resourceCulture);
            }
        }
        
        public static string Function_TableReturn {
            get {
                return ResourceManager.GetString("Function_TableReturn", resourceCulture);
            }
        }
        
        public static string Function_TableSplit {
            get {
                return ResourceManager.GetString("Function_TableSplit", resourceCulture);
            }
        }
        
        public static string Function_TakeOut {
            get {
                return ResourceManager.GetString("Function_TakeOut", resourceCulture);
            }
        }
        
        public static string Function_Tip {
            get {
                return ResourceManager.GetString("Function_Tip", resourceCulture);
            }
        }
        
        public static string Function_x_time {
            get {
                return ResourceManager.GetString("Function_x/time", resourceCulture);
            }
        }
        
        public static string General_Action {
            get {
                return ResourceManager.GetString("General_Action", resourceCulture);
            }
        }
        
        public static string General_AddDepartment {
            get {
                return ResourceManager.GetString("General_AddDepartment", resourceCulture);
            }
        }
        
        public static string General_AfterFiltering {
            get {
                return ResourceManager.GetString("General_AfterFiltering", resourceCulture);
            }
        }
        
        public static string General_Alignment {
            get {
                return ResourceManager.GetString("General_Alignment", resourceCulture);
            }
        }
        
        public static string General_AlignmentCenter {
            get {
                return ResourceManager.GetString("General_AlignmentCenter", resourceCulture);
            }
        }
        
        public static string General_AlignmentCenter_Help {
            get {
                return ResourceManager.GetString("General_AlignmentCenter_Help", resourceCulture);
            }
        }
        
        public static string General_AlignmentLeft {
            get {
                return ResourceManager.GetString("General_AlignmentLeft", resourceCulture);
            }
        }
        
        public static string General_AlignmentLeft_Help {
            get {
                return ResourceManager.GetString("General_AlignmentLeft_Help", resourceCulture);
            }
        }
        
        public static string General_AlignmentRight {
            get {
                return ResourceManager.GetString("General_AlignmentRight", resourceCulture);
            }
        }
        
        public static string General_AlignmentRight_Help {
            get {
                return ResourceManager.GetString("General_AlignmentRight_Help", resourceCulture);
            }
        }
        
        public static string General_AllLowercase {
            get {
                return ResourceManager.GetString("General_AllLowercase", resourceCulture);
            }
        }
        
        public static string General_AllUpercase {
            get {
                return ResourceManager.GetString("General_AllUpercase", resourceCulture);
            }
        }
        
        public static string General_Bold {
            get {
                return ResourceManager.GetString("General_Bold", resourceCulture);
            }
        }
    }
}
