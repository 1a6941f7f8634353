namespace MDMS_GUI.Localization {
    public partial class localization {
        
        public static string Categorie_receipt_style_invoice_item {
            get {
                return ResourceManager.GetString("Categorie_receipt_style_invoice_item", resourceCulture);
            }
        }
        
        public static string Categorie_receipt_style_journal_print {
            get {
                return ResourceManager.GetString("Categorie_receipt_style_journal_print", resourceCulture);
            }
        }
        
        public static string Categorie_receipt_style_new_balance {
            get {
                return ResourceManager.GetString("Categorie_receipt_style_new_balance", resourceCulture);
            }
        }
        
        public static string Categorie_receipt_style_old_balance {
            get {
                return ResourceManager.GetString("Categorie_receipt_style_old_balance", resourceCulture);
            }
        }
        
        public static string Categorie_receipt_style_option {
            get {
                return ResourceManager.GetString("Categorie_receipt_style_option", resourceCulture);
            }
        }
        
        public static string Categorie_receipt_style_order_record {
            get {
                return ResourceManager.GetString("Categorie_receipt_style_order_record", resourceCulture);
            }
        }
        
        public static string Categorie_receipt_style_pay_media {
            get {
                return ResourceManager.GetString("Categorie_receipt_style_pay_media", resourceCulture);
            }
        }
        
        public static string Categorie_receipt_style_receipt_print {
            get {
                return ResourceManager.GetString("Categorie_receipt_style_receipt_print", resourceCulture);
            }
        }
        
        public static string Categorie_receipt_style_sales_total {
            get {
                return ResourceManager.GetString("Categorie_receipt_style_sales_total", resourceCulture);
            }
        }
        
        public static string Categorie_receipt_style_table_change {
            get {
                return ResourceManager.GetString("Categorie_receipt_style_table_change", resourceCulture);
            }
        }
        
        public static string Categorie_receipt_style_table_gather {
            get {
                return ResourceManager.GetString("Categorie_receipt_style_table_gather", resourceCulture);
            }
        }
        
        public static string Categorie_receipt_style_table_number {
            get {
                return ResourceManager.GetString("Categorie_receipt_style_table_number", resourceCulture);
            }
        }
        
        public static string Categorie_receipt_style_table_separate {
            get {
                return ResourceManager.GetString("Categorie_receipt_style_table_separate", resourceCulture);
            }
        }
        
        public static string Categorie_receipt_style_ticket {
            get {
                return ResourceManager.GetString("Categorie_receipt_style_ticket", resourceCulture);
            }
        }
        
        public static string Categorie_Receipt_Text {
            get {
                return ResourceManager.GetString("Categorie_Receipt_Text", resourceCulture);
            }
        }
        
        public static string Categorie_Register_number {
            get {
                return ResourceManager.GetString("Categorie_Register_number", resourceCulture);
            }
        }
        
        public static string Categorie_register_number_print {
            get {
                return ResourceManager.GetString("Categorie_register_number_print", resourceCulture);
            }
        }
        
        public static string Categorie_register_number_setting {
            get {
                return ResourceManager.GetString("Categorie_register_number_setting", resourceCulture);
            }
        }
        
        public static string Categorie_Registration_Receipt {
            get {
                return ResourceManager.GetString("Categorie_Registration_Receipt", resourceCulture);
            }
        }
        
        public static string Categorie_report_all_clerk {
            get {
                return ResourceManager.GetString("Categorie_report_all_clerk", resourceCulture);
            }
        }
        
        public static string Categorie_report_all_clerk_grand_total {
            get {
                return ResourceManager.GetString("Categorie_report_all_clerk_grand_total", resourceCulture);
            }
        }
        
        public static string Categorie_report_all_department {
            get {
                return ResourceManager.GetString("Categorie_report_all_department", resourceCulture);
            }
        }
        
        public static string Categorie_report_all_department_grand_total {
            get {
                return ResourceManager.GetString("Categorie_report_all_department_grand_total", resourceCulture);
            }
        }
        
        public static string Categorie_report_All_PLU {
            get {
                return ResourceManager.GetString("Categorie_report_All_PLU", resourceCulture);
            }
        }
        
        public static string Categorie_report_ALL_PLU_Grand_total {
            get {
                return ResourceManager.GetString("Categorie_report_ALL_PLU_Grand_total", resourceCulture);
            }
        }
        
        public static string Categorie_report_all_training_clerk {
            get {
                return ResourceManager.GetString("Categorie_report_all_training_clerk", resourceCulture);
            }
        }
        
        public static string Categorie_report_all_training_clerk_grand_total {
            get {
                return ResourceManager.GetString("Categorie_report_all_training_clerk_grand_total", resourceCulture);
            }
        }
        
        public static string Categorie_report_department_PLU_clerk {
            get {
                return ResourceManager.GetString("Categorie_report_department/PLU_clerk", resourceCulture);
            }
        }
        
        public static string Categorie_report_electronic_journal {
            get {
                return ResourceManager.GetString("Categorie_report_electronic_journal", resourceCulture);
            }
        }
        
        public static string Categorie_report_financial {
            get {
                return ResourceManager.GetString("Categorie_report_financial", resourceCulture);
            }
        }
        
        public static string Categorie_report_financial_grand_total {
            get {
                return ResourceManager.GetString("Categorie_report_financial_grand_total", resourceCulture);
            }
        }
        
        public static string Categorie_report_financial_if_open_table {
            get {
                return ResourceManager.GetString("Categorie_report_financial_if_open_table", resourceCulture);
            }
        }
        
        public static string Categorie_report_hourly {
            get {
                return ResourceManager.GetString("Categorie_report_hourly", resourceCulture);
            }
        }
        
        public static string Categorie_report_moneydeclaration {
            get {
                return ResourceManager.GetString("Categorie_report_moneydeclaration", resourceCulture);
            }
        }
        
        public static string Categorie_report_open_table {
            get {
                return ResourceManager.GetString("Categorie_report_open_table", resourceCulture);
            }
        }
        
        public static string Categorie_report_option {
            get {
                return ResourceManager.GetString("Categorie_report_option", resourceCulture);
            }
        }
        
        public static string Categorie_report_print_style {
            get {
                return ResourceManager.GetString("Categorie_report_print_style", resourceCulture);
            }
        }
        
        public static string Categorie_report_urgent_PLU {
            get {
                return ResourceManager.GetString("Categorie_report_urgent_PLU", resourceCulture);
            }
        }
        
        public static string Categorie_report_zero_skip_financial {
            get {
                return ResourceManager.GetString("Categorie_report_zero-skip_financial", resourceCulture);
            }
        }
        
        public static string Categorie_Return {
            get {
                return ResourceManager.GetString("Categorie_Return", resourceCulture);
            }
        }
        
        public static string Categorie_return_merchendise_operation {
            get {
                return ResourceManager.GetString("Categorie_return_merchendise_operation", resourceCulture);
            }
        }
        
        public static string Categorie_sales_clear {
            get {
                return ResourceManager.GetString("Categorie_sales_clear", resourceCulture);
            }
        }
        
        public static string Categorie_Sales_clear_function {
            get {
                return ResourceManager.GetString("Categorie_Sales_clear_function", resourceCulture);
            }
        }
        
        public static string Categorie_Saved_To_Excred {
            get {
                return ResourceManager.GetString("Categorie_Saved_To_Excred", resourceCulture);
            }
        }
        
        public static string Categorie_SavedToExred {
            get {
                return ResourceManager.GetString("Categorie_SavedToExred", resourceCulture);
            }
        }
        
        public static string Categorie_SD_Card_format {
            get {
                return ResourceManager.GetString("Categorie_SD-Card_format", resourceCulture);
            }
        }
        
        public static string Categorie_SD_Maintanence {
            get {
                return ResourceManager.GetString("Categorie_SD_Maintanence", resourceCulture);
            }
        }
        
        public static string Categorie_Second_Table {
            get {
                return ResourceManager.GetString("Categorie_Second_Table", resourceCulture);
            }
        }
        
        public static string Categorie_Serial_Communication {
            get {
                return ResourceManager.GetString("Categorie_Serial_Communication", resourceCulture);
            }
        }
        
        public static string Categorie_short_caption_setting {
            get {
                return ResourceManager.GetString("Categorie_short_caption_setting", resourceCulture);
            }
        }
        
        public static string Categorie_Sign_in_each_transact {
            get {
                return ResourceManager.GetString("Categorie_Sign-in_each_transact", resourceCulture);
            }
        }
        
        public static string Categorie_store_message_setting {
            get {
                return ResourceManager.GetString("Categorie_store_message_setting", resourceCulture);
            }
        }
        
        public static string Categorie_StoreMessage {
            get {
                return ResourceManager.GetString("Categorie_StoreMessage", resourceCulture);
            }
        }
        
        public static string Categorie_Subtotal_addition__l_ {
            get {
                return ResourceManager.GetString("Categorie_Subtotal_addition_(l)", resourceCulture);
            }
        }
        
        public static string Categorie_Subtotal_Discount____ {
            get {
                return ResourceManager.GetString("Categorie_Subtotal_Discount_(%)", resourceCulture);
            }
        }
        
        public static string Categorie_Subtotal_Discount__l_ {
            get {
                return ResourceManager.GetString("Categorie_Subtotal_Discount_(l)", resourceCulture);
            }
        }
        
        public static string Categorie_Subtotal_Surcharge____ {
            get {
                return ResourceManager.GetString("Categorie_Subtotal_Surcharge_(%)", resourceCulture);
            }
        }
        
        public static string Categorie_system_option {
            get {
                return ResourceManager.GetString("Categorie_system_option", resourceCulture);
            }
        }
        
        public static string Categorie_Table_ {
            get {
                return ResourceManager.GetString("Categorie_Table#", resourceCulture);
            }
        }
        
        public static string Categorie_Table_change {
            get {
                return ResourceManager.GetString("Categorie_Table_change", resourceCulture);
            }
        }
        
        public static string Categorie_Table_gather {
            get {
                return ResourceManager.GetString("Categorie_Table_gather", resourceCulture);
            }
        }
        
        public static string Categorie_Table_invoice {
            get {
                return ResourceManager.GetString("Categorie_Table_invoice", resourceCulture);
            }
        }
        
        public static string Categorie_Table_number_charge {
            get {
                return ResourceManager.GetString("Categorie_Table_number_charge", resourceCulture);
            }
        }
        
        public static string Categorie_table_review {
            get {
                return ResourceManager.GetString("Categorie_table_review", resourceCulture);
            }
        }
        
        public static string Categorie_Table_split {
            get {
                return ResourceManager.GetString("Categorie_Table_split", resourceCulture);
            }
        }
        
        public static string Categorie_Tablegather {
            get {
                return ResourceManager.GetString("Categorie_Tablegather", resourceCulture);
            }
        }
        
        public static string Categorie_TableNumber_and_old_blance {
            get {
                return ResourceManager.GetString("Categorie_TableNumber_and_old_blance", resourceCulture);
            }
        }
        
        public static string Categorie_tablenumber_on_ticket {
            get {
                return ResourceManager.GetString("Categorie_tablenumber_on_ticket", resourceCulture);
            }
        }
        
        public static string Categorie_Take_out {
            get {
                return ResourceManager.GetString("Categorie_Take_out", resourceCulture);
            }
        }
        
        public static string Categorie_Take_Out_Tax {
            get {
                return ResourceManager.GetString("Categorie_Take-Out_Tax", resourceCulture);
            }
        }
        
        public static string Categorie_takeout_print {
            get {
                return ResourceManager.GetString("Categorie_takeout_print", resourceCulture);
            }
        }
        
        public static string Categorie_tare_key_setting {
            get {
                return ResourceManager.GetString("Categorie_tare_key_setting", resourceCulture);
            }
        }
        
        public static string Categorie_Tarenumber {
            get {
                return ResourceManager.GetString("Categorie_Tarenumber", resourceCulture);
            }
        }
        
        public static string Categorie_Tax {
            get {
                return ResourceManager.GetString("Categorie_Tax", resourceCulture);
            }
        }
        
        public static string Categorie_Tax_Rate_1 {
            get {
                return ResourceManager.GetString("Categorie_Tax_Rate_1", resourceCulture);
            }
        }
        
        public static string Categorie_Tax_Rate_2 {
            get {
                return ResourceManager.GetString("Categorie_Tax_Rate_2", resourceCulture);
            }
        }
        
        public static string Categorie_Tax_Rate_3 {
            get {
                return ResourceManager.GetString("Categorie_Tax_Rate_3", resourceCulture);
            }
        }
        
        public static string Categorie_Tax_Rate_4 {
            get {
                return ResourceManager.GetString("Categorie_Tax_Rate_4", resourceCulture);
            }
        }
        
        public static string Categorie_Tax_symbol_print {
            get {
                return ResourceManager.GetString("Categorie_Tax_symbol_print", resourceCulture);
            }
        }
        
        public static string Categorie_tax_system_setting {
            get {
                return ResourceManager.GetString("Categorie_tax_system_setting", resourceCulture);
            }
        }
        
        public static string Categorie_taxable_detail_print {
            get {
                return ResourceManager.GetString("Categorie_taxable_detail_print", resourceCulture);
            }
        }
        
        public static string Categorie_taxable_position {
            get {
                return ResourceManager.GetString("Categorie_taxable_position", resourceCulture);
            }
        }
        
        public static string Categorie_taxrate_setting {
            get {
                return ResourceManager.GetString("Categorie_taxrate_setting", resourceCulture);
            }
        }
        
        public static string Categorie_time_adjustment {
            get {
                return ResourceManager.GetString("Categorie_time_adjustment", resourceCulture);
            }
        }
        
        public static string Categorie_Time_Format {
            get {
                return ResourceManager.GetString("Categorie_Time_Format", resourceCulture);
            }
        }
        
        public static string Categorie_Time_print {
            get {
                return ResourceManager.GetString("Categorie_Time_print", resourceCulture);
            }
        }
        
        public static string Categorie_timeadjustment {
            get {
                return ResourceManager.GetString("Categorie_timeadjustment", resourceCulture);
            }
        }
        
        public static string Categorie_Tip {
            get {
                return ResourceManager.GetString("Categorie_Tip", resourceCulture);
            }
        }
        
        public static string Categorie_Total___Subtotal {
            get {
                return ResourceManager.GetString("Categorie_Total_/_Subtotal", resourceCulture);
            }
        }
        
        public static string Categorie_tracking_exclusive_control {
            get {
                return ResourceManager.GetString("Categorie_tracking_exclusive_control", resourceCulture);
            }
        }
        
        public static string Categorie_tracking_guestnumber_compulsory {
            get {
                return ResourceManager.GetString("Categorie_tracking_guestnumber_compulsory", resourceCulture);
            }
        }
        
        public static string Categorie_tracking_invoice_format {
            get {
                return ResourceManager.GetString("Categorie_tracking_invoice_format", resourceCulture);
            }
        }
        
        public static string Categorie_tracking_invoice_print {
            get {
                return ResourceManager.GetString("Categorie_tracking_invoice_print", resourceCulture);
            }
        }
        
        public static string Categorie_tracking_mb_receipt_print {
            get {
                return ResourceManager.GetString("Categorie_tracking_mb_receipt_print", resourceCulture);
            }
        }
        
        public static string Categorie_tracking_option {
            get {
                return ResourceManager.GetString("Categorie_tracking_option", resourceCulture);
            }
        }
        
        public static string Categorie_tracking_payment_change {
            get {
                return ResourceManager.GetString("Categorie_tracking_payment_change", resourceCulture);
            }
        }
        
        public static string Categorie_tracking_print_timing {
            get {
                return ResourceManager.GetString("Categorie_tracking_print_timing", resourceCulture);
            }
        }
        
        public static string Categorie_tracking_table_number_auto_increment {
            get {
                return ResourceManager.GetString("Categorie_tracking_table_number_auto_increment", resourceCulture);
            }
        }
        
        public static string Categorie_tracking_table_number_compulsory {
            get {
                return ResourceManager.GetString("Categorie_tracking_table_number_compulsory", resourceCulture);
            }
        }
        
        public static string Categorie_tracking_table_number_reset_after_z {
            get {
                return ResourceManager.GetString("Categorie_tracking_table_number_reset_after_z", resourceCulture);
            }
        }
        
        public static string Categorie_training_bottle_return {
            get {
                return ResourceManager.GetString("Categorie_training_bottle_return", resourceCulture);
            }
        }
        
        public static string Categorie_training_cancel_receipt {
            get {
                return ResourceManager.GetString("Categorie_training_cancel_receipt", resourceCulture);
            }
        }
        
        public static string Categorie_training_clerk_table_change {
            get {
                return ResourceManager.GetString("Categorie_training_clerk_table_change", resourceCulture);
            }
        }
        
        public static string Categorie_training_cooking_message {
            get {
                return ResourceManager.GetString("Categorie_training_cooking_message", resourceCulture);
            }
        }
        
        public static string Categorie_training_equal_payment {
            get {
                return ResourceManager.GetString("Categorie_training_equal_payment", resourceCulture);
            }
        }
        
        public static string Categorie_training_loan {
            get {
                return ResourceManager.GetString("Categorie_training_loan", resourceCulture);
            }
        }
        
        public static string Categorie_Training_mode_pass_code {
            get {
                return ResourceManager.GetString("Categorie_Training_mode_pass_code", resourceCulture);
            }
        }
        
        public static string Categorie_training_mode_pass_code_setting {
            get {
                return ResourceManager.GetString("Categorie_training_mode_pass_code_setting", resourceCulture);
            }
        }
        
        public static string Categorie_training_new_balance_receipt {
            get {
                return ResourceManager.GetString("Categorie_training_new_balance_receipt", resourceCulture);
            }
        }
        
        public static string Categorie_training_no_sale {
            get {
                return ResourceManager.GetString("Categorie_training_no_sale", resourceCulture);
            }
        }
        
        public static string Categorie_training_pay_in {
            get {
                return ResourceManager.GetString("Categorie_training_pay_in", resourceCulture);
            }
        }
        
        public static string Categorie_training_payout_receipt {
            get {
                return ResourceManager.GetString("Categorie_training_payout_receipt", resourceCulture);
            }
        }
        
        public static string Categorie_training_pick_up {
            get {
                return ResourceManager.GetString("Categorie_training_pick_up", resourceCulture);
            }
        }
        
        public static string Categorie_training_proforma_invoice {
            get {
                return ResourceManager.GetString("Categorie_training_proforma_invoice", resourceCulture);
            }
        }
        
        public static string Categorie_training_receipt {
            get {
                return ResourceManager.GetString("Categorie_training_receipt", resourceCulture);
            }
        }
        
        public static string Categorie_training_receipt_copy {
            get {
                return ResourceManager.GetString("Categorie_training_receipt_copy", resourceCulture);
            }
        }
        
        public static string Categorie_training_table_gather {
            get {
                return ResourceManager.GetString("Categorie_training_table_gather", resourceCulture);
            }
        }
        
        public static string Categorie_training_table_invoice {
            get {
                return ResourceManager.GetString("Categorie_training_table_invoice", resourceCulture);
            }
        }
        
        public static string Categorie_training_table_number_change {
            get {
                return ResourceManager.GetString("Categorie_training_table_number_change", resourceCulture);
            }
        }
        
        public static string Categorie_training_table_review {
            get {
                return ResourceManager.GetString("Categorie_training_table_review", resourceCulture);
            }
        }
        
        public static string Categorie_training_table_split {
            get {
                return ResourceManager.GetString("Categorie_training_table_split", resourceCulture);
            }
        }
        
        public static string Categorie_training_Z1_Counter {
            get {
                return ResourceManager.GetString("Categorie_training_Z1_Counter", resourceCulture);
            }
        }
        
        public static string Categorie_Tray_Total {
            get {
                return ResourceManager.GetString("Categorie_Tray_Total", resourceCulture);
            }
        }
        
        public static string Categorie_Unit_price_symbol {
            get {
                return ResourceManager.GetString("Categorie_Unit_price_symbol", resourceCulture);
            }
        }
        
        public static string Categorie_Unit_Weight {
            get {
                return ResourceManager.GetString("Categorie_Unit_Weight", resourceCulture);
            }
        }
        
        public static string Categorie_Urgent_PLU {
            get {
                return ResourceManager.GetString("Categorie_Urgent_PLU", resourceCulture);
            }
        }
        
        public static string Categorie_Urgent_PLU_Z1 {
            get {
                return ResourceManager.GetString("Categorie_Urgent_PLU_Z1", resourceCulture);
            }
        }
        
        public static string Categorie_Void {
            get {
                return ResourceManager.GetString("Categorie_Void", resourceCulture);
            }
        }
        
        public static string Categorie_Void_after_new_balance {
            get {
                return ResourceManager.GetString("Categorie_Void_after_new_balance", resourceCulture);
            }
        }
        
        public static string Categorie_void_operation {
            get {
                return ResourceManager.GetString("Categorie_void_operation", resourceCulture);
            }
        }
        
        public static string Categorie_X_Report_Counter {
            get {
                return ResourceManager.GetString("Categorie_X-Report_Counter", resourceCulture);
            }
        }
        
        public static string Categorie_X1_All_department {
            get {
                return ResourceManager.GetString("Categorie_X1_All_department", resourceCulture);
            }
        }
        
        public static string Categorie_x1_All_department_record {
            get {
                return ResourceManager.GetString("Categorie_x1_All_department_record", resourceCulture);
            }
        }
        
        public static string Categorie_x1_all_plu_record {
            get {
                return ResourceManager.GetString("Categorie_x1_all_plu_record", resourceCulture);
            }
        }
        
        public static string Categorie_X1_All_training_clerk {
            get {
                return ResourceManager.GetString("Categorie_X1_All_training_clerk", resourceCulture);
            }
        }
        
        public static string Categorie_X1_all_training_clerk_record {
            get {
                return ResourceManager.GetString("Categorie_X1_all_training_clerk_record", resourceCulture);
            }
        }
        
        public static string Categorie_Z_Mode_pass_code_setting {
            get {
                return ResourceManager.GetString("Categorie_Z_Mode_pass_code_setting", resourceCulture);
            }
        }
        
        public static string Categorie_Z_Mode_password {
            get {
                return ResourceManager.GetString("Categorie_Z_Mode_password", resourceCulture);
            }
        }
        
        public static string Categorie_z_report_combination {
            get {
                return ResourceManager.GetString("Categorie_z-report_combination", resourceCulture);
            }
        }
        
        public static string Categorie_z1_all_clerk_record {
            get {
                return ResourceManager.GetString("Categorie_z1_all_clerk_record", resourceCulture);
            }
        }
        
        public static string Categorie_Z1_All_department_GT {
            get {
                return ResourceManager.GetString("Categorie_Z1_All_department_GT", resourceCulture);
            }
        }
        
        public static string Categorie_Z1_all_department_gt_record {
            get {
                return ResourceManager.GetString("Categorie_Z1_all_department_gt_record", resourceCulture);
            }
        }
        
        public static string Categorie_Z1_all_department_GT_title {
            get {
                return ResourceManager.GetString("Categorie_Z1_all_department_GT_title", resourceCulture);
            }
        }
        
        public static string Categorie_Z1_Report {
            get {
                return ResourceManager.GetString("Categorie_Z1_Report", resourceCulture);
            }
        }
        
        public static string Categorie_Z1_training_report {
            get {
                return ResourceManager.GetString("Categorie_Z1_training_report", resourceCulture);
            }
        }
        
        public static string Categorie_z2_financial_gt2_record {
            get {
                return ResourceManager.GetString("Categorie_z2_financial_gt2_record", resourceCulture);
            }
        }
        
        public static string Categorie_Zone_Clerk {
            get {
                return ResourceManager.GetString("Categorie_Zone_Clerk", resourceCulture);
            }
        }
        
        public static string Categorie_Zone_Clerk_GT {
            get {
                return ResourceManager.GetString("Categorie_Zone_Clerk_GT", resourceCulture);
            }
        }
        
        public static string Categorie_Zone_Department {
            get {
                return ResourceManager.GetString("Categorie_Zone_Department", resourceCulture);
            }
        }
        
        public static string Categorie_Zone_Department_GT {
            get {
                return ResourceManager.GetString("Categorie_Zone_Department_GT", resourceCulture);
            }
        }
        
        public static string Categorie_Zone_PLU {
            get {
                return ResourceManager.GetString("Categorie_Zone_PLU", resourceCulture);
            }
        }
        
        public static string Categorie_Zone_PLU_GT {
            get {
                return ResourceManager.GetString("Categorie_Zone_PLU_GT", resourceCulture);
            }
        }
        
        public static string CategorieFilter_CategoryFilter {
            get {
                return ResourceManager.GetString("CategorieFilter_CategoryFilter", resourceCulture);
            }
        }
        
        public static string CategorieFilter_Filter {
            get {
                return ResourceManager.GetString("CategorieFilter_Filter", resourceCulture);
            }
        }
        
        public static string Command_Configure {
            get {
                return ResourceManager.GetString("Command_Configure", resourceCulture);
            }
        }
        
        public static string Command_Delete {
            get {
                return ResourceManager.GetString("Command_Delete", resourceCulture);
            }
        }
        
        public static string Command_Edit {
            get {
                return ResourceManager.GetString("Command_Edit", resourceCulture);
            }
        }
        
        public static string Command_Export {
            get {
                return ResourceManager.GetString("Command_Export", resourceCulture);
            }
        }
        
        public static string Command_Export_Help {
            get {
                return ResourceManager.GetString("Command_Export_Help", resourceCulture);
            }
        }
        
        public static string CommunicationMedium_NoDeviceFound {
            get {
                return ResourceManager.GetString("CommunicationMedium_NoDeviceFound", resourceCulture);
            }
        }
        
        public static string CommunicationMedium_NoDeviceFound_Com {
            get {
                return ResourceManager.GetString("CommunicationMedium_NoDeviceFound_Com", resourceCulture);
            }
        }
        
        public static string CommunicationMediumSelection_Com_Description {
            get {
                return ResourceManager.GetString("CommunicationMediumSelection_Com_Description", resourceCulture);
            }
        }
        
        public static string CommunicationMediumSelection_Com_Description_Long {
            get {
                return ResourceManager.GetString("CommunicationMediumSelection_Com_Description_Long", resourceCulture);
            }
        }
        
        public static string CommunicationMediumSelection_Com_HelpText {
            get {
                return ResourceManager.GetString("CommunicationMediumSelection_Com_HelpText", resourceCulture);
            }
        }
        
        public static string CommunicationMediumSelection_ECRPackage_Description {
            get {
                return ResourceManager.GetString("CommunicationMediumSelection_ECRPackage_Description", resourceCulture);
            }
        }
        
        public static string CommunicationMediumSelection_ECRPackage_Description_Long {
            get {
                return ResourceManager.GetString("CommunicationMediumSelection_ECRPackage_Description_Long", resourceCulture);
            }
        }
        
        public static string CommunicationMediumSelection_ECRPackage_HelpText {
            get {
                return ResourceManager.GetString("CommunicationMediumSelection_ECRPackage_HelpText", resourceCulture);
            }
        }
        
        public static string CommunicationMediumSelection_SDCard_Description {
            get {
                return ResourceManager.GetString("CommunicationMediumSelection_SDCard_Description", resourceCulture);
            }
        }
        
        public static string CommunicationMediumSelection_SDCard_Description_Long {
            get {
                return ResourceManager.GetString("CommunicationMediumSelection_SDCard_Description_Long", resourceCulture);
            }
        }
        
        public static string CommunicationMediumSelection_SDCard_HelpText {
            get {
                return ResourceManager.GetString("CommunicationMediumSelection_SDCard_HelpText", resourceCulture);
            }
        }
        
        public static string Configuration_AllClerkGrandTotalOutput {
            get {
                return ResourceManager.GetString("Configuration_AllClerkGrandTotalOutput", resourceCulture);
            }
        }
        
        public static string Configuration_AllClerkOutput {
            get {
                return ResourceManager.GetString("Configuration_AllClerkOutput", resourceCulture);
            }
        }
        
        public static string Configuration_AllDepartmentGrandTotalOutput {
            get {
                return ResourceManager.GetString("Configuration_AllDepartmentGrandTotalOutput", resourceCulture);
            }
        }
        
        public static string Configuration_AllDepartmentOutput {
            get {
                return ResourceManager.GetString("Configuration_AllDepartmentOutput", resourceCulture);
            }
        }
        
        public static string Configuration_AllPluGrandTotalOutput {
            get {
                return ResourceManager.GetString("Configuration_AllPluGrandTotalOutput", resourceCulture);
            }
        }
        
        public static string Configuration_AllPluOutput {
            get {
                return ResourceManager.GetString("Configuration_AllPluOutput", resourceCulture);
            }
        }
        
        public static string Configuration_AllTrainingClerkGrandToalOutput {
            get {
                return ResourceManager.GetString("Configuration_AllTrainingClerkGrandToalOutput", resourceCulture);
            }
        }
        
        public static string Configuration_AllTrainingClerkOutput {
            get {
                return ResourceManager.GetString("Configuration_AllTrainingClerkOutput", resourceCulture);
            }
        }
        
        public static string Configuration_AllVoid {
            get {
                return ResourceManager.GetString("Configuration_AllVoid", resourceCulture);
            }
        }
        
        public static string Configuration_AllVoidStyle {
            get {
                return ResourceManager.GetString("Configuration_AllVoidStyle", resourceCulture);
            }
        }
        
        public static string Configuration_Amount {
            get {
                return ResourceManager.GetString("Configuration_Amount", resourceCulture);
            }
        }
        
        public static string Configuration_AmountRequire {
            get {
                return ResourceManager.GetString("Configuration_AmountRequire", resourceCulture);
            }
        }
        
        public static string Configuration_Barcode_Checkdigit {
            get {
                return ResourceManager.GetString("Configuration_Barcode_Checkdigit", resourceCulture);
            }
        }
        
        public static string Configuration_Barcode_CodeNumber {
            get {
                return ResourceManager.GetString("Configuration_Barcode_CodeNumber", resourceCulture);
            }
        }
        
        public static string Configuration_Barcode_Header {
            get {
                return ResourceManager.GetString("Configuration_Barcode_Header", resourceCulture);
            }
        }
        
        public static string Configuration_Barcode_InformationType {
            get {
                return ResourceManager.GetString("Configuration_Barcode_InformationType", resourceCulture);
            }
        }
        
        public static string Configuration_Barcode_Multiplication {
            get {
                return ResourceManager.GetString("Configuration_Barcode_Multiplication", resourceCulture);
            }
        }
        
        public static string Configuration_Barcode_Prefix {
            get {
                return ResourceManager.GetString("Configuration_Barcode_Prefix", resourceCulture);
            }
        }
        
        public static string Configuration_Barcodes {
            get {
                return ResourceManager.GetString("Configuration_Barcodes", resourceCulture);
            }
        }
        
        public static string Configuration_BottleReturn {
            get {
                return ResourceManager.GetString("Configuration_BottleReturn", resourceCulture);
            }
        }
        
        public static string Configuration_CalculationModePassword {
            get {
                return ResourceManager.GetString("Configuration_CalculationModePassword", resourceCulture);
            }
        }
        
        public static string Configuration_ChangeAmtStyle {
            get {
                return ResourceManager.GetString("Configuration_ChangeAmtStyle", resourceCulture);
            }
        }
        
        public static string Configuration_CheckDigit {
            get {
                return ResourceManager.GetString("Configuration_CheckDigit", resourceCulture);
            }
        }
        
        public static string Configuration_ChooseFile {
            get {
                return ResourceManager.GetString("Configuration_ChooseFile", resourceCulture);
            }
        }
        
        public static string Configuration_ChooseNameForConfiguration {
            get {
                return ResourceManager.GetString("Configuration_ChooseNameForConfiguration", resourceCulture);
            }
        }
        
        public static string Configuration_ClerkAutoSignoff {
            get {
                return ResourceManager.GetString("Configuration_ClerkAutoSignoff", resourceCulture);
            }
        }
        
        public static string Configuration_ClerkChangeSettings {
            get {
                return ResourceManager.GetString("Configuration_ClerkChangeSettings", resourceCulture);
            }
        }
        
        public static string Configuration_ClerkEntryType {
            get {
                return ResourceManager.GetString("Configuration_ClerkEntryType", resourceCulture);
            }
        }
        
        public static string Configuration_ClerkName {
            get {
                return ResourceManager.GetString("Configuration_ClerkName", resourceCulture);
            }
        }
        
        public static string Configuration_ClerkSecurityCodeCompulsory {
            get {
                return ResourceManager.GetString("Configuration_ClerkSecurityCodeCompulsory", resourceCulture);
            }
        }
        
        public static string Configuration_ClerkSelfInvoice {
            get {
                return ResourceManager.GetString("Configuration_ClerkSelfInvoice", resourceCulture);
            }
        }
        
        public static string Configuration_ClerkSystemActivity {
            get {
                return ResourceManager.GetString("Configuration_ClerkSystemActivity", resourceCulture);
            }
        }
    }
}
