#pragma warning disable 1591

namespace MDMS_GUI.Localization {
    public partial class localization {
        
        public static string Enum_Caption_FunctionList3 {
            get {
                return ResourceManager.GetString("Enum_Caption_FunctionList3", resourceCulture);
            }
        }
        
        public static string Enum_Caption_FunctionList4 {
            get {
                return ResourceManager.GetString("Enum_Caption_FunctionList4", resourceCulture);
            }
        }
        
        public static string Enum_Caption_FunctionList5 {
            get {
                return ResourceManager.GetString("Enum_Caption_FunctionList5", resourceCulture);
            }
        }
        
        public static string Enum_Caption_FunctionList6 {
            get {
                return ResourceManager.GetString("Enum_Caption_FunctionList6", resourceCulture);
            }
        }
        
        public static string Enum_Caption_FunctionList7 {
            get {
                return ResourceManager.GetString("Enum_Caption_FunctionList7", resourceCulture);
            }
        }
        
        public static string Enum_Caption_FunctionList8 {
            get {
                return ResourceManager.GetString("Enum_Caption_FunctionList8", resourceCulture);
            }
        }
        
        public static string Enum_Caption_FunctionList9 {
            get {
                return ResourceManager.GetString("Enum_Caption_FunctionList9", resourceCulture);
            }
        }
        
        public static string Enum_Caption_Gram {
            get {
                return ResourceManager.GetString("Enum_Caption_Gram", resourceCulture);
            }
        }
        
        public static string Enum_Caption_GrandTotal {
            get {
                return ResourceManager.GetString("Enum_Caption_GrandTotal", resourceCulture);
            }
        }
        
        public static string Enum_Caption_Gross {
            get {
                return ResourceManager.GetString("Enum_Caption_Gross", resourceCulture);
            }
        }
        
        public static string Enum_Caption_Gross_1 {
            get {
                return ResourceManager.GetString("Enum_Caption_Gross_1", resourceCulture);
            }
        }
        
        public static string Enum_Caption_Gross_2 {
            get {
                return ResourceManager.GetString("Enum_Caption_Gross_2", resourceCulture);
            }
        }
        
        public static string Enum_Caption_Gross_3 {
            get {
                return ResourceManager.GetString("Enum_Caption_Gross_3", resourceCulture);
            }
        }
        
        public static string Enum_Caption_Gross_4 {
            get {
                return ResourceManager.GetString("Enum_Caption_Gross_4", resourceCulture);
            }
        }
        
        public static string Enum_Caption_Gross2 {
            get {
                return ResourceManager.GetString("Enum_Caption_Gross2", resourceCulture);
            }
        }
        
        public static string Enum_Caption_GroupTotal {
            get {
                return ResourceManager.GetString("Enum_Caption_GroupTotal", resourceCulture);
            }
        }
        
        public static string Enum_Caption_GuestNumber {
            get {
                return ResourceManager.GetString("Enum_Caption_GuestNumber", resourceCulture);
            }
        }
        
        public static string Enum_Caption_GuestNumber2 {
            get {
                return ResourceManager.GetString("Enum_Caption_GuestNumber2", resourceCulture);
            }
        }
        
        public static string Enum_Caption_Guests {
            get {
                return ResourceManager.GetString("Enum_Caption_Guests", resourceCulture);
            }
        }
        
        public static string Enum_Caption_HourlyReport {
            get {
                return ResourceManager.GetString("Enum_Caption_HourlyReport", resourceCulture);
            }
        }
        
        public static string Enum_Caption_InstantCancel {
            get {
                return ResourceManager.GetString("Enum_Caption_InstantCancel", resourceCulture);
            }
        }
        
        public static string Enum_Caption_Invoice {
            get {
                return ResourceManager.GetString("Enum_Caption_Invoice", resourceCulture);
            }
        }
        
        public static string Enum_Caption_Invoice2 {
            get {
                return ResourceManager.GetString("Enum_Caption_Invoice2", resourceCulture);
            }
        }
        
        public static string Enum_Caption_Item {
            get {
                return ResourceManager.GetString("Enum_Caption_Item", resourceCulture);
            }
        }
        
        public static string Enum_Caption_ItemsPercent1 {
            get {
                return ResourceManager.GetString("Enum_Caption_ItemsPercent1", resourceCulture);
            }
        }
        
        public static string Enum_Caption_ItemsPercent2 {
            get {
                return ResourceManager.GetString("Enum_Caption_ItemsPercent2", resourceCulture);
            }
        }
        
        public static string Enum_Caption_ItemsPlusMinus1 {
            get {
                return ResourceManager.GetString("Enum_Caption_ItemsPlusMinus1", resourceCulture);
            }
        }
        
        public static string Enum_Caption_ItemsPlusMinus2 {
            get {
                return ResourceManager.GetString("Enum_Caption_ItemsPlusMinus2", resourceCulture);
            }
        }
        
        public static string Enum_Caption_January {
            get {
                return ResourceManager.GetString("Enum_Caption_January", resourceCulture);
            }
        }
        
        public static string Enum_Caption_July {
            get {
                return ResourceManager.GetString("Enum_Caption_July", resourceCulture);
            }
        }
        
        public static string Enum_Caption_June {
            get {
                return ResourceManager.GetString("Enum_Caption_June", resourceCulture);
            }
        }
        
        public static string Enum_Caption_Loan {
            get {
                return ResourceManager.GetString("Enum_Caption_Loan", resourceCulture);
            }
        }
        
        public static string Enum_Caption_Loan2 {
            get {
                return ResourceManager.GetString("Enum_Caption_Loan2", resourceCulture);
            }
        }
        
        public static string Enum_Caption_LocationOfEntertain {
            get {
                return ResourceManager.GetString("Enum_Caption_LocationOfEntertain", resourceCulture);
            }
        }
        
        public static string Enum_Caption_MaintanencePluReport {
            get {
                return ResourceManager.GetString("Enum_Caption_MaintanencePluReport", resourceCulture);
            }
        }
        
        public static string Enum_Caption_March {
            get {
                return ResourceManager.GetString("Enum_Caption_March", resourceCulture);
            }
        }
        
        public static string Enum_Caption_May {
            get {
                return ResourceManager.GetString("Enum_Caption_May", resourceCulture);
            }
        }
        
        public static string Enum_Caption_MediaTotal {
            get {
                return ResourceManager.GetString("Enum_Caption_MediaTotal", resourceCulture);
            }
        }
        
        public static string Enum_Caption_Memo {
            get {
                return ResourceManager.GetString("Enum_Caption_Memo", resourceCulture);
            }
        }
        
        public static string Enum_Caption_MemoryInitialize {
            get {
                return ResourceManager.GetString("Enum_Caption_MemoryInitialize", resourceCulture);
            }
        }
        
        public static string Enum_Caption_NegativeDepartment {
            get {
                return ResourceManager.GetString("Enum_Caption_NegativeDepartment", resourceCulture);
            }
        }
        
        public static string Enum_Caption_NegativeGrandTotal {
            get {
                return ResourceManager.GetString("Enum_Caption_NegativeGrandTotal", resourceCulture);
            }
        }
        
        public static string Enum_Caption_NegativeSalesNeutralDepartment {
            get {
                return ResourceManager.GetString("Enum_Caption_NegativeSalesNeutralDepartment", resourceCulture);
            }
        }
        
        public static string Enum_Caption_NegativeTTL {
            get {
                return ResourceManager.GetString("Enum_Caption_NegativeTTL", resourceCulture);
            }
        }
        
        public static string Enum_Caption_NetAmount2 {
            get {
                return ResourceManager.GetString("Enum_Caption_NetAmount2", resourceCulture);
            }
        }
        
        public static string Enum_Caption_NetAmountWithoutTax {
            get {
                return ResourceManager.GetString("Enum_Caption_NetAmountWithoutTax", resourceCulture);
            }
        }
        
        public static string Enum_Caption_NetAmountWithTax {
            get {
                return ResourceManager.GetString("Enum_Caption_NetAmountWithTax", resourceCulture);
            }
        }
        
        public static string Enum_Caption_NetGross {
            get {
                return ResourceManager.GetString("Enum_Caption_NetGross", resourceCulture);
            }
        }
        
        public static string Enum_Caption_NetTotal {
            get {
                return ResourceManager.GetString("Enum_Caption_NetTotal", resourceCulture);
            }
        }
        
        public static string Enum_Caption_NewBalance {
            get {
                return ResourceManager.GetString("Enum_Caption_NewBalance", resourceCulture);
            }
        }
        
        public static string Enum_Caption_NewBalance2 {
            get {
                return ResourceManager.GetString("Enum_Caption_NewBalance2", resourceCulture);
            }
        }
        
        public static string Enum_Caption_NoSale {
            get {
                return ResourceManager.GetString("Enum_Caption_NoSale", resourceCulture);
            }
        }
        
        public static string Enum_Caption_NoSale2 {
            get {
                return ResourceManager.GetString("Enum_Caption_NoSale2", resourceCulture);
            }
        }
        
        public static string Enum_Caption_November {
            get {
                return ResourceManager.GetString("Enum_Caption_November", resourceCulture);
            }
        }
        
        public static string Enum_Caption_Number {
            get {
                return ResourceManager.GetString("Enum_Caption_Number", resourceCulture);
            }
        }
        
        public static string Enum_Caption_October {
            get {
                return ResourceManager.GetString("Enum_Caption_October", resourceCulture);
            }
        }
        
        public static string Enum_Caption_Offert {
            get {
                return ResourceManager.GetString("Enum_Caption_Offert", resourceCulture);
            }
        }
        
        public static string Enum_Caption_Offert2 {
            get {
                return ResourceManager.GetString("Enum_Caption_Offert2", resourceCulture);
            }
        }
        
        public static string Enum_Caption_OldBlance {
            get {
                return ResourceManager.GetString("Enum_Caption_OldBlance", resourceCulture);
            }
        }
        
        public static string Enum_Caption_OpenTables {
            get {
                return ResourceManager.GetString("Enum_Caption_OpenTables", resourceCulture);
            }
        }
        
        public static string Enum_Caption_OpenTablesReport {
            get {
                return ResourceManager.GetString("Enum_Caption_OpenTablesReport", resourceCulture);
            }
        }
        
        public static string Enum_Caption_Outside {
            get {
                return ResourceManager.GetString("Enum_Caption_Outside", resourceCulture);
            }
        }
        
        public static string Enum_Caption_Outside2 {
            get {
                return ResourceManager.GetString("Enum_Caption_Outside2", resourceCulture);
            }
        }
        
        public static string Enum_Caption_Oz {
            get {
                return ResourceManager.GetString("Enum_Caption_Oz", resourceCulture);
            }
        }
        
        public static string Enum_Caption_Page1 {
            get {
                return ResourceManager.GetString("Enum_Caption_Page1", resourceCulture);
            }
        }
        
        public static string Enum_Caption_Page2 {
            get {
                return ResourceManager.GetString("Enum_Caption_Page2", resourceCulture);
            }
        }
        
        public static string Enum_Caption_Page3 {
            get {
                return ResourceManager.GetString("Enum_Caption_Page3", resourceCulture);
            }
        }
        
        public static string Enum_Caption_PageChange {
            get {
                return ResourceManager.GetString("Enum_Caption_PageChange", resourceCulture);
            }
        }
        
        public static string Enum_Caption_PartialReceipt {
            get {
                return ResourceManager.GetString("Enum_Caption_PartialReceipt", resourceCulture);
            }
        }
        
        public static string Enum_Caption_PayIn {
            get {
                return ResourceManager.GetString("Enum_Caption_PayIn", resourceCulture);
            }
        }
        
        public static string Enum_Caption_PayIn2 {
            get {
                return ResourceManager.GetString("Enum_Caption_PayIn2", resourceCulture);
            }
        }
        
        public static string Enum_Caption_PaymentChange {
            get {
                return ResourceManager.GetString("Enum_Caption_PaymentChange", resourceCulture);
            }
        }
        
        public static string Enum_Caption_PaymentChange2 {
            get {
                return ResourceManager.GetString("Enum_Caption_PaymentChange2", resourceCulture);
            }
        }
        
        public static string Enum_Caption_PaymentChangeOver {
            get {
                return ResourceManager.GetString("Enum_Caption_PaymentChangeOver", resourceCulture);
            }
        }
        
        public static string Enum_Caption_PayOut {
            get {
                return ResourceManager.GetString("Enum_Caption_PayOut", resourceCulture);
            }
        }
        
        public static string Enum_Caption_PayOut2 {
            get {
                return ResourceManager.GetString("Enum_Caption_PayOut2", resourceCulture);
            }
        }
        
        public static string Enum_Caption_Percent1 {
            get {
                return ResourceManager.GetString("Enum_Caption_Percent1", resourceCulture);
            }
        }
        
        public static string Enum_Caption_Percent2 {
            get {
                return ResourceManager.GetString("Enum_Caption_Percent2", resourceCulture);
            }
        }
        
        public static string Enum_Caption_PickUp {
            get {
                return ResourceManager.GetString("Enum_Caption_PickUp", resourceCulture);
            }
        }
        
        public static string Enum_Caption_Plu {
            get {
                return ResourceManager.GetString("Enum_Caption_Plu", resourceCulture);
            }
        }
        
        public static string Enum_Caption_PluClerkReport {
            get {
                return ResourceManager.GetString("Enum_Caption_PluClerkReport", resourceCulture);
            }
        }
        
        public static string Enum_Caption_PluCountReport {
            get {
                return ResourceManager.GetString("Enum_Caption_PluCountReport", resourceCulture);
            }
        }
        
        public static string Enum_Caption_PluGroupNumber {
            get {
                return ResourceManager.GetString("Enum_Caption_PluGroupNumber", resourceCulture);
            }
        }
        
        public static string Enum_Caption_PluGroupReport {
            get {
                return ResourceManager.GetString("Enum_Caption_PluGroupReport", resourceCulture);
            }
        }
        
        public static string Enum_Caption_PluNumber {
            get {
                return ResourceManager.GetString("Enum_Caption_PluNumber", resourceCulture);
            }
        }
        
        public static string Enum_Caption_PluPreset {
            get {
                return ResourceManager.GetString("Enum_Caption_PluPreset", resourceCulture);
            }
        }
        
        public static string Enum_Caption_PlusMinus1 {
            get {
                return ResourceManager.GetString("Enum_Caption_PlusMinus1", resourceCulture);
            }
        }
        
        public static string Enum_Caption_PlusMinus2 {
            get {
                return ResourceManager.GetString("Enum_Caption_PlusMinus2", resourceCulture);
            }
        }
        
        public static string Enum_Caption_PositiveSalesNeutralDepartment {
            get {
                return ResourceManager.GetString("Enum_Caption_PositiveSalesNeutralDepartment", resourceCulture);
            }
        }
        
        public static string Enum_Caption_PowerOnOff {
            get {
                return ResourceManager.GetString("Enum_Caption_PowerOnOff", resourceCulture);
            }
        }
        
        public static string Enum_Caption_Price {
            get {
                return ResourceManager.GetString("Enum_Caption_Price", resourceCulture);
            }
        }
        
        public static string Enum_Caption_Price1 {
            get {
                return ResourceManager.GetString("Enum_Caption_Price1", resourceCulture);
            }
        }
        
        public static string Enum_Caption_Price2 {
            get {
                return ResourceManager.GetString("Enum_Caption_Price2", resourceCulture);
            }
        }
        
        public static string Enum_Caption_Price3 {
            get {
                return ResourceManager.GetString("Enum_Caption_Price3", resourceCulture);
            }
        }
        
        public static string Enum_Caption_PriceChange {
            get {
                return ResourceManager.GetString("Enum_Caption_PriceChange", resourceCulture);
            }
        }
        
        public static string Enum_Caption_PriceQuery {
            get {
                return ResourceManager.GetString("Enum_Caption_PriceQuery", resourceCulture);
            }
        }
        
        public static string Enum_Caption_Proforma {
            get {
                return ResourceManager.GetString("Enum_Caption_Proforma", resourceCulture);
            }
        }
        
        public static string Enum_Caption_Proforma2 {
            get {
                return ResourceManager.GetString("Enum_Caption_Proforma2", resourceCulture);
            }
        }
        
        public static string Enum_Caption_Pub {
            get {
                return ResourceManager.GetString("Enum_Caption_Pub", resourceCulture);
            }
        }
        
        public static string Enum_Caption_ReasonOfEntertain {
            get {
                return ResourceManager.GetString("Enum_Caption_ReasonOfEntertain", resourceCulture);
            }
        }
        
        public static string Enum_Caption_ReceiptCancel {
            get {
                return ResourceManager.GetString("Enum_Caption_ReceiptCancel", resourceCulture);
            }
        }
        
        public static string Enum_Caption_ReceiptCancel2 {
            get {
                return ResourceManager.GetString("Enum_Caption_ReceiptCancel2", resourceCulture);
            }
        }
        
        public static string Enum_Caption_ReceiptCancelTT {
            get {
                return ResourceManager.GetString("Enum_Caption_ReceiptCancelTT", resourceCulture);
            }
        }
        
        public static string Enum_Caption_ReceiptOnOff {
            get {
                return ResourceManager.GetString("Enum_Caption_ReceiptOnOff", resourceCulture);
            }
        }
        
        public static string Enum_Caption_Removal {
            get {
                return ResourceManager.GetString("Enum_Caption_Removal", resourceCulture);
            }
        }
        
        public static string Enum_Caption_Return {
            get {
                return ResourceManager.GetString("Enum_Caption_Return", resourceCulture);
            }
        }
        
        public static string Enum_Caption_Return2 {
            get {
                return ResourceManager.GetString("Enum_Caption_Return2", resourceCulture);
            }
        }
        
        public static string Enum_Caption_Return3 {
            get {
                return ResourceManager.GetString("Enum_Caption_Return3", resourceCulture);
            }
        }
        
        public static string Enum_Caption_Return4 {
            get {
                return ResourceManager.GetString("Enum_Caption_Return4", resourceCulture);
            }
        }
        
        public static string Enum_Caption_Return5 {
            get {
                return ResourceManager.GetString("Enum_Caption_Return5", resourceCulture);
            }
        }
        
        public static string Enum_Caption_Review {
            get {
                return ResourceManager.GetString("Enum_Caption_Review", resourceCulture);
            }
        }
        
        public static string Enum_Caption_Review2 {
            get {
                return ResourceManager.GetString("Enum_Caption_Review2", resourceCulture);
            }
        }
        
        public static string Enum_Caption_RowCancel {
            get {
                return ResourceManager.GetString("Enum_Caption_RowCancel", resourceCulture);
            }
        }
        
        public static string Enum_Caption_S1 {
            get {
                return ResourceManager.GetString("Enum_Caption_S1", resourceCulture);
            }
        }
        
        public static string Enum_Caption_S2 {
            get {
                return ResourceManager.GetString("Enum_Caption_S2", resourceCulture);
            }
        }
        
        public static string Enum_Caption_S3 {
            get {
                return ResourceManager.GetString("Enum_Caption_S3", resourceCulture);
            }
        }
        
        public static string Enum_Caption_S4 {
            get {
                return ResourceManager.GetString("Enum_Caption_S4", resourceCulture);
            }
        }
        
        public static string Enum_Caption_SalesReset {
            get {
                return ResourceManager.GetString("Enum_Caption_SalesReset", resourceCulture);
            }
        }
        
        public static string Enum_Caption_Scale {
            get {
                return ResourceManager.GetString("Enum_Caption_Scale", resourceCulture);
            }
        }
        
        public static string Enum_Caption_SecondTable {
            get {
                return ResourceManager.GetString("Enum_Caption_SecondTable", resourceCulture);
            }
        }
        
        public static string Enum_Caption_SecondTable2 {
            get {
                return ResourceManager.GetString("Enum_Caption_SecondTable2", resourceCulture);
            }
        }
        
        public static string Enum_Caption_SelfInvoiceReport {
            get {
                return ResourceManager.GetString("Enum_Caption_SelfInvoiceReport", resourceCulture);
            }
        }
        
        public static string Enum_Caption_September {
            get {
                return ResourceManager.GetString("Enum_Caption_September", resourceCulture);
            }
        }
        
        public static string Enum_Caption_Sign {
            get {
                return ResourceManager.GetString("Enum_Caption_Sign", resourceCulture);
            }
        }
        
        public static string Enum_Caption_Subtotal {
            get {
                return ResourceManager.GetString("Enum_Caption_Subtotal", resourceCulture);
            }
        }
        
        public static string Enum_Caption_SubtotalPercent1 {
            get {
                return ResourceManager.GetString("Enum_Caption_SubtotalPercent1", resourceCulture);
            }
        }
        
        public static string Enum_Caption_SubTotalPercent2 {
            get {
                return ResourceManager.GetString("Enum_Caption_SubTotalPercent2", resourceCulture);
            }
        }
        
        public static string Enum_Caption_SubTotalPlusMinus1 {
            get {
                return ResourceManager.GetString("Enum_Caption_SubTotalPlusMinus1", resourceCulture);
            }
        }
        
        public static string Enum_Caption_SubTotalPlusMinus2 {
            get {
                return ResourceManager.GetString("Enum_Caption_SubTotalPlusMinus2", resourceCulture);
            }
        }
        
        public static string Enum_Caption_Table {
            get {
                return ResourceManager.GetString("Enum_Caption_Table", resourceCulture);
            }
        }
        
        public static string Enum_Caption_TableBalance {
            get {
                return ResourceManager.GetString("Enum_Caption_TableBalance", resourceCulture);
            }
        }
        
        public static string Enum_Caption_TableChange {
            get {
                return ResourceManager.GetString("Enum_Caption_TableChange", resourceCulture);
            }
        }
        
        public static string Enum_Caption_TableChange2 {
            get {
                return ResourceManager.GetString("Enum_Caption_TableChange2", resourceCulture);
            }
        }
        
        public static string Enum_Caption_TableGather {
            get {
                return ResourceManager.GetString("Enum_Caption_TableGather", resourceCulture);
            }
        }
        
        public static string Enum_Caption_TableGather2 {
            get {
                return ResourceManager.GetString("Enum_Caption_TableGather2", resourceCulture);
            }
        }
        
        public static string Enum_Caption_TableNumber {
            get {
                return ResourceManager.GetString("Enum_Caption_TableNumber", resourceCulture);
            }
        }
        
        public static string Enum_Caption_TableRecal {
            get {
                return ResourceManager.GetString("Enum_Caption_TableRecal", resourceCulture);
            }
        }
        
        public static string Enum_Caption_TableSplit {
            get {
                return ResourceManager.GetString("Enum_Caption_TableSplit", resourceCulture);
            }
        }
        
        public static string Enum_Caption_Tara1 {
            get {
                return ResourceManager.GetString("Enum_Caption_Tara1", resourceCulture);
            }
        }
        
        public static string Enum_Caption_Tara2 {
            get {
                return ResourceManager.GetString("Enum_Caption_Tara2", resourceCulture);
            }
        }
        
        public static string Enum_Caption_Tax {
            get {
                return ResourceManager.GetString("Enum_Caption_Tax", resourceCulture);
            }
        }
        
        public static string Enum_Caption_Tax_1 {
            get {
                return ResourceManager.GetString("Enum_Caption_Tax_1", resourceCulture);
            }
        }
        
        public static string Enum_Caption_Tax_2 {
            get {
                return ResourceManager.GetString("Enum_Caption_Tax_2", resourceCulture);
            }
        }
        
        public static string Enum_Caption_Tax_3 {
            get {
                return ResourceManager.GetString("Enum_Caption_Tax_3", resourceCulture);
            }
        }
        
        public static string Enum_Caption_Tax_4 {
            get {
                return ResourceManager.GetString("Enum_Caption_Tax_4", resourceCulture);
            }
        }
        
        public static string Enum_Caption_ThreeZero {
            get {
                return ResourceManager.GetString("Enum_Caption_ThreeZero", resourceCulture);
            }
        }
        
        public static string Enum_Caption_Time {
            get {
                return ResourceManager.GetString("Enum_Caption_Time", resourceCulture);
            }
        }
        
        public static string Enum_Caption_Tip {
            get {
                return ResourceManager.GetString("Enum_Caption_Tip", resourceCulture);
            }
        }
        
        public static string Enum_Caption_Tip2 {
            get {
                return ResourceManager.GetString("Enum_Caption_Tip2", resourceCulture);
            }
        }
        
        public static string Enum_Caption_Tip3 {
            get {
                return ResourceManager.GetString("Enum_Caption_Tip3", resourceCulture);
            }
        }
        
        public static string Enum_Caption_Total {
            get {
                return ResourceManager.GetString("Enum_Caption_Total", resourceCulture);
            }
        }
        
        public static string Enum_Caption_Total2 {
            get {
                return ResourceManager.GetString("Enum_Caption_Total2", resourceCulture);
            }
        }
        
        public static string Enum_Caption_TotalAmount1 {
            get {
                return ResourceManager.GetString("Enum_Caption_TotalAmount1", resourceCulture);
            }
        }
        
        public static string Enum_Caption_TotalAmount2 {
            get {
                return ResourceManager.GetString("Enum_Caption_TotalAmount2", resourceCulture);
            }
        }
        
        public static string Enum_Caption_TotalAmount3 {
            get {
                return ResourceManager.GetString("Enum_Caption_TotalAmount3", resourceCulture);
            }
        }
        
        public static string Enum_Caption_TotalAmount4 {
            get {
                return ResourceManager.GetString("Enum_Caption_TotalAmount4", resourceCulture);
            }
        }
        
        public static string Enum_Caption_TotalAmount5 {
            get {
                return ResourceManager.GetString("Enum_Caption_TotalAmount5", resourceCulture);
            }
        }
        
        public static string Enum_Caption_Transfer {
            get {
                return ResourceManager.GetString("Enum_Caption_Transfer", resourceCulture);
            }
        }
        
        public static string Enum_Caption_TRMPrint {
            get {
                return ResourceManager.GetString("Enum_Caption_TRMPrint", resourceCulture);
            }
        }
        
        public static string Enum_Caption_Unknown {
            get {
                return ResourceManager.GetString("Enum_Caption_Unknown", resourceCulture);
            }
        }
        
        public static string Enum_Caption_WithoutTaxes {
            get {
                return ResourceManager.GetString("Enum_Caption_WithoutTaxes", resourceCulture);
            }
        }
        
        public static string Enum_Caption_XTime {
            get {
                return ResourceManager.GetString("Enum_Caption_XTime", resourceCulture);
            }
        }
        
        public static string Enum_Caption_Z1 {
            get {
                return ResourceManager.GetString("Enum_Caption_Z1", resourceCulture);
            }
        }
        
        public static string Enum_Caption_Z2 {
            get {
                return ResourceManager.GetString("Enum_Caption_Z2", resourceCulture);
            }
        }
        
        public static string Enum_CaptionType {
            get {
                return ResourceManager.GetString("Enum_CaptionType", resourceCulture);
            }
        }
        
        public static string Enum_CaptionType_Long {
            get {
                return ResourceManager.GetString("Enum_CaptionType_Long", resourceCulture);
            }
        }
        
        public static string Enum_CaptionType_Short {
            get {
                return ResourceManager.GetString("Enum_CaptionType_Short", resourceCulture);
            }
        }
        
        public static string Enum_CaptionType_ShortAndLong {
            get {
                return ResourceManager.GetString("Enum_CaptionType_ShortAndLong", resourceCulture);
            }
        }
        
        public static string Enum_CategoryAttributeType {
            get {
                return ResourceManager.GetString("Enum_CategoryAttributeType", resourceCulture);
            }
        }
        
        public static string Enum_CategoryAttributeType_DatafieldType {
            get {
                return ResourceManager.GetString("Enum_CategoryAttributeType_DatafieldType", resourceCulture);
            }
        }
        
        public static string Enum_CategoryAttributeType_PClassification {
            get {
                return ResourceManager.GetString("Enum_CategoryAttributeType_PClassification", resourceCulture);
            }
        }
        
        public static string Enum_CategoryAttributeType_Unknown {
            get {
                return ResourceManager.GetString("Enum_CategoryAttributeType_Unknown", resourceCulture);
            }
        }
        
        public static string Enum_CategoryECRModel {
            get {
                return ResourceManager.GetString("Enum_CategoryECRModel", resourceCulture);
            }
        }
        
        public static string Enum_CategoryECRModel_ECR120 {
            get {
                return ResourceManager.GetString("Enum_CategoryECRModel_ECR120", resourceCulture);
            }
        }
        
        public static string Enum_CategoryECRModel_General {
            get {
                return ResourceManager.GetString("Enum_CategoryECRModel_General", resourceCulture);
            }
        }
        
        public static string Enum_CategoryType {
            get {
                return ResourceManager.GetString("Enum_CategoryType", resourceCulture);
            }
        }
        
        public static string Enum_CategoryType_AggregatingCategory {
            get {
                return ResourceManager.GetString("Enum_CategoryType_AggregatingCategory", resourceCulture);
            }
        }
        
        public static string Enum_CategoryType_Header {
            get {
                return ResourceManager.GetString("Enum_CategoryType_Header", resourceCulture);
            }
        }
        
        public static string Enum_CategoryType_NoCateory {
            get {
                return ResourceManager.GetString("Enum_CategoryType_NoCateory", resourceCulture);
            }
        }
        
        public static string Enum_CategoryType_P1 {
            get {
                return ResourceManager.GetString("Enum_CategoryType_P1", resourceCulture);
            }
        }
        
        public static string Enum_CategoryType_P1_Range {
            get {
                return ResourceManager.GetString("Enum_CategoryType_P1_Range", resourceCulture);
            }
        }
        
        public static string Enum_CategoryType_P2 {
            get {
                return ResourceManager.GetString("Enum_CategoryType_P2", resourceCulture);
            }
        }
        
        public static string Enum_CategoryType_P2_Range {
            get {
                return ResourceManager.GetString("Enum_CategoryType_P2_Range", resourceCulture);
            }
        }
        
        public static string Enum_CategoryType_RootCategory {
            get {
                return ResourceManager.GetString("Enum_CategoryType_RootCategory", resourceCulture);
            }
        }
        
        public static string Enum_CategoryType_UnknownCategory {
            get {
                return ResourceManager.GetString("Enum_CategoryType_UnknownCategory", resourceCulture);
            }
        }
        
        public static string Enum_ChargeDiscount {
            get {
                return ResourceManager.GetString("Enum_ChargeDiscount", resourceCulture);
            }
        }
        
        public static string Enum_ChargeDiscount_Charge {
            get {
                return ResourceManager.GetString("Enum_ChargeDiscount_Charge", resourceCulture);
            }
        }
        
        public static string Enum_ChargeDiscount_Discount {
            get {
                return ResourceManager.GetString("Enum_ChargeDiscount_Discount", resourceCulture);
            }
        }
        
        public static string Enum_ChargeDiscountScope {
            get {
                return ResourceManager.GetString("Enum_ChargeDiscountScope", resourceCulture);
            }
        }
        
        public static string Enum_ChargeDiscountScope_Item {
            get {
                return ResourceManager.GetString("Enum_ChargeDiscountScope_Item", resourceCulture);
            }
        }
        
        public static string Enum_ChargeDiscountScope_Sum {
            get {
                return ResourceManager.GetString("Enum_ChargeDiscountScope_Sum", resourceCulture);
            }
        }
        
        public static string Enum_ChargeDiscountScope_Unknown {
            get {
                return ResourceManager.GetString("Enum_ChargeDiscountScope_Unknown", resourceCulture);
            }
        }
        
        public static string Enum_ClerkChangeSetting {
            get {
                return ResourceManager.GetString("Enum_ClerkChangeSetting", resourceCulture);
            }
        }
        
        public static string Enum_ClerkChangeSetting_NoChange {
            get {
                return ResourceManager.GetString("Enum_ClerkChangeSetting_NoChange", resourceCulture);
            }
        }
        
        public static string Enum_ClerkChangeSetting_RetailInterupt {
            get {
                return ResourceManager.GetString("Enum_ClerkChangeSetting_RetailInterupt", resourceCulture);
            }
        }
        
        public static string Enum_ClerkChangeSetting_SvInterupt {
            get {
                return ResourceManager.GetString("Enum_ClerkChangeSetting_SvInterupt", resourceCulture);
            }
        }
        
        public static string Enum_ClerkChangeSetting_TrackingInterupt {
            get {
                return ResourceManager.GetString("Enum_ClerkChangeSetting_TrackingInterupt", resourceCulture);
            }
        }
        
        public static string Enum_ClerkFilterType {
            get {
                return ResourceManager.GetString("Enum_ClerkFilterType", resourceCulture);
            }
        }
        
        public static string Enum_ClerkFilterType_ByClerkNumber {
            get {
                return ResourceManager.GetString("Enum_ClerkFilterType_ByClerkNumber", resourceCulture);
            }
        }
        
        public static string Enum_ClerkFilterType_ByName {
            get {
                return ResourceManager.GetString("Enum_ClerkFilterType_ByName", resourceCulture);
            }
        }
    }
}
