namespace MDMS_GUI.Localization
{
    public partial class localization
    {
        public static string Configuration_ComissionRate
        {
            get
            {
                return ResourceManager.GetString("Configuration_ComissionRate", resourceCulture);
            }
        }

        public static string Configuration_ComPort1
        {
            get
            {
                return ResourceManager.GetString("Configuration_ComPort1", resourceCulture);
            }
        }

        public static string Configuration_ComPort2
        {
            get
            {
                return ResourceManager.GetString("Configuration_ComPort2", resourceCulture);
            }
        }

        public static string Configuration_ComportSettings
        {
            get
            {
                return ResourceManager.GetString("Configuration_ComportSettings", resourceCulture);
            }
        }

        public static string Configuration_CondimentID
        {
            get
            {
                return ResourceManager.GetString("Configuration_CondimentID", resourceCulture);
            }
        }

        public static string Configuration_ConditionClear
        {
            get
            {
                return ResourceManager.GetString("Configuration_ConditionClear", resourceCulture);
            }
        }

        public static string Configuration_ConfigurationCouldNotBeChanged
        {
            get
            {
                return ResourceManager.GetString("Configuration_ConfigurationCouldNotBeChanged", resourceCulture);
            }
        }

        public static string Configuration_ConsNumberPrint
        {
            get
            {
                return ResourceManager.GetString("Configuration_ConsNumberPrint", resourceCulture);
            }
        }

        public static string Configuration_ConsNumberUpdate
        {
            get
            {
                return ResourceManager.GetString("Configuration_ConsNumberUpdate", resourceCulture);
            }
        }

        public static string Configuration_ConsNumberUpOrderRec
        {
            get
            {
                return ResourceManager.GetString("Configuration_ConsNumberUpOrderRec", resourceCulture);
            }
        }

        public static string Configuration_ConsNumberUpRegistrationOnly
        {
            get
            {
                return ResourceManager.GetString("Configuration_ConsNumberUpRegistrationOnly", resourceCulture);
            }
        }

        public static string Configuration_CookingMessage
        {
            get
            {
                return ResourceManager.GetString("Configuration_CookingMessage", resourceCulture);
            }
        }

        public static string Configuration_Date
        {
            get
            {
                return ResourceManager.GetString("Configuration_Date", resourceCulture);
            }
        }

        public static string Configuration_Dateformat
        {
            get
            {
                return ResourceManager.GetString("Configuration_Dateformat", resourceCulture);
            }
        }

        public static string Configuration_DatePrintActivity
        {
            get
            {
                return ResourceManager.GetString("Configuration_DatePrintActivity", resourceCulture);
            }
        }

        public static string Configuration_DateTimeFormatSettings
        {
            get
            {
                return ResourceManager.GetString("Configuration_DateTimeFormatSettings", resourceCulture);
            }
        }

        public static string Configuration_DecimalPointPosition
        {
            get
            {
                return ResourceManager.GetString("Configuration_DecimalPointPosition", resourceCulture);
            }
        }

        public static string Configuration_DeleteTemplate
        {
            get
            {
                return ResourceManager.GetString("Configuration_DeleteTemplate", resourceCulture);
            }
        }

        public static string Configuration_DepartenGroupNameOnProforma
        {
            get
            {
                return ResourceManager.GetString("Configuration_DepartenGroupNameOnProforma", resourceCulture);
            }
        }

        public static string Configuration_DepartmentGroup
        {
            get
            {
                return ResourceManager.GetString("Configuration_DepartmentGroup", resourceCulture);
            }
        }

        public static string Configuration_DepartmentGroupname
        {
            get
            {
                return ResourceManager.GetString("Configuration_DepartmentGroupname", resourceCulture);
            }
        }

        public static string Configuration_DepartmentGroups
        {
            get
            {
                return ResourceManager.GetString("Configuration_DepartmentGroups", resourceCulture);
            }
        }

        public static string Configuration_DepartmentPluClerkOutput
        {
            get
            {
                return ResourceManager.GetString("Configuration_DepartmentPluClerkOutput", resourceCulture);
            }
        }

        public static string Configuration_DiscountChargeFixValue
        {
            get
            {
                return ResourceManager.GetString("Configuration_DiscountChargeFixValue", resourceCulture);
            }
        }

        public static string Configuration_DiscountChargePercent
        {
            get
            {
                return ResourceManager.GetString("Configuration_DiscountChargePercent", resourceCulture);
            }
        }

        public static string Configuration_Drawer
        {
            get
            {
                return ResourceManager.GetString("Configuration_Drawer", resourceCulture);
            }
        }

        public static string Configuration_DrawerAlarm
        {
            get
            {
                return ResourceManager.GetString("Configuration_DrawerAlarm", resourceCulture);
            }
        }

        public static string Configuration_DrawerCompulsory
        {
            get
            {
                return ResourceManager.GetString("Configuration_DrawerCompulsory", resourceCulture);
            }
        }

        public static string Configuration_DrawerSettings
        {
            get
            {
                return ResourceManager.GetString("Configuration_DrawerSettings", resourceCulture);
            }
        }

        public static string Configuration_ECRConfiguration
        {
            get
            {
                return ResourceManager.GetString("Configuration_ECRConfiguration", resourceCulture);
            }
        }

        public static string Configuration_EjStore
        {
            get
            {
                return ResourceManager.GetString("Configuration_EjStore", resourceCulture);
            }
        }

        public static string Configuration_EjStoreToSD
        {
            get
            {
                return ResourceManager.GetString("Configuration_EjStoreToSD", resourceCulture);
            }
        }

        public static string Configuration_ElectronicJournalInputMode
        {
            get
            {
                return ResourceManager.GetString("Configuration_ElectronicJournalInputMode", resourceCulture);
            }
        }

        public static string Configuration_ElectronicJournalOutput
        {
            get
            {
                return ResourceManager.GetString("Configuration_ElectronicJournalOutput", resourceCulture);
            }
        }

        public static string Configuration_ElectronicJournalPrintMode
        {
            get
            {
                return ResourceManager.GetString("Configuration_ElectronicJournalPrintMode", resourceCulture);
            }
        }

        public static string Configuration_EnterNewMasterPassword
        {
            get
            {
                return ResourceManager.GetString("Configuration_EnterNewMasterPassword", resourceCulture);
            }
        }

        public static string Configuration_ErrorMessageConfigurationWithSameNameExists
        {
            get
            {
                return ResourceManager.GetString("Configuration_ErrorMessageConfigurationWithSameNameExists", resourceCulture);
            }
        }

        public static string Configuration_EuropeanRoundingMode
        {
            get
            {
                return ResourceManager.GetString("Configuration_EuropeanRoundingMode", resourceCulture);
            }
        }

        public static string Configuration_Exclusive
        {
            get
            {
                return ResourceManager.GetString("Configuration_Exclusive", resourceCulture);
            }
        }

        public static string Configuration_ExtraInvoice
        {
            get
            {
                return ResourceManager.GetString("Configuration_ExtraInvoice", resourceCulture);
            }
        }

        public static string Configuration_FinancialGrandTotalOutput
        {
            get
            {
                return ResourceManager.GetString("Configuration_FinancialGrandTotalOutput", resourceCulture);
            }
        }

        public static string Configuration_FinancialOutput
        {
            get
            {
                return ResourceManager.GetString("Configuration_FinancialOutput", resourceCulture);
            }
        }

        public static string Configuration_FinancialReportBOnTable
        {
            get
            {
                return ResourceManager.GetString("Configuration_FinancialReportBOnTable", resourceCulture);
            }
        }

        public static string Configuration_FinancialReportClearCountPrint
        {
            get
            {
                return ResourceManager.GetString("Configuration_FinancialReportClearCountPrint", resourceCulture);
            }
        }

        public static string Configuration_FinancialReportGrandTotalPrint
        {
            get
            {
                return ResourceManager.GetString("Configuration_FinancialReportGrandTotalPrint", resourceCulture);
            }
        }

        public static string Configuration_FinancialReportHeaderPrint
        {
            get
            {
                return ResourceManager.GetString("Configuration_FinancialReportHeaderPrint", resourceCulture);
            }
        }

        public static string Configuration_FinancialReportNegativeTotalPrint
        {
            get
            {
                return ResourceManager.GetString("Configuration_FinancialReportNegativeTotalPrint", resourceCulture);
            }
        }

        public static string Configuration_FinancialReportNoSalePrint
        {
            get
            {
                return ResourceManager.GetString("Configuration_FinancialReportNoSalePrint", resourceCulture);
            }
        }

        public static string Configuration_FinancialReportPluStockQuantityPrint
        {
            get
            {
                return ResourceManager.GetString("Configuration_FinancialReportPluStockQuantityPrint", resourceCulture);
            }
        }

        public static string Configuration_FinancialReportPowerCountPrint
        {
            get
            {
                return ResourceManager.GetString("Configuration_FinancialReportPowerCountPrint", resourceCulture);
            }
        }

        public static string Configuration_FinancialReportPriceLevel2Print
        {
            get
            {
                return ResourceManager.GetString("Configuration_FinancialReportPriceLevel2Print", resourceCulture);
            }
        }

        public static string Configuration_FinancialReportPriceLevel3Print
        {
            get
            {
                return ResourceManager.GetString("Configuration_FinancialReportPriceLevel3Print", resourceCulture);
            }
        }

        public static string Configuration_FinancialReportPriceLevelSumPrint
        {
            get
            {
                return ResourceManager.GetString("Configuration_FinancialReportPriceLevelSumPrint", resourceCulture);
            }
        }

        public static string Configuration_FinancialReportRationPrint
        {
            get
            {
                return ResourceManager.GetString("Configuration_FinancialReportRationPrint", resourceCulture);
            }
        }

        public static string Configuration_FinancialReportReturnPrint
        {
            get
            {
                return ResourceManager.GetString("Configuration_FinancialReportReturnPrint", resourceCulture);
            }
        }

        public static string Configuration_FinancialReportVoidECPrint
        {
            get
            {
                return ResourceManager.GetString("Configuration_FinancialReportVoidECPrint", resourceCulture);
            }
        }

        public static string Configuration_FinancialReportZCounterPrint
        {
            get
            {
                return ResourceManager.GetString("Configuration_FinancialReportZCounterPrint", resourceCulture);
            }
        }

        public static string Configuration_Footer
        {
            get
            {
                return ResourceManager.GetString("Configuration_Footer", resourceCulture);
            }
        }

        public static string Configuration_FooterLine1
        {
            get
            {
                return ResourceManager.GetString("Configuration_FooterLine1", resourceCulture);
            }
        }

        public static string Configuration_FooterLine2
        {
            get
            {
                return ResourceManager.GetString("Configuration_FooterLine2", resourceCulture);
            }
        }

        public static string Configuration_FooterLine3
        {
            get
            {
                return ResourceManager.GetString("Configuration_FooterLine3", resourceCulture);
            }
        }

        public static string Configuration_FooterLine4
        {
            get
            {
                return ResourceManager.GetString("Configuration_FooterLine4", resourceCulture);
            }
        }

        public static string Configuration_Footermessage
        {
            get
            {
                return ResourceManager.GetString("Configuration_Footermessage", resourceCulture);
            }
        }

        public static string Configuration_Footermessages
        {
            get
            {
                return ResourceManager.GetString("Configuration_Footermessages", resourceCulture);
            }
        }

        public static string Configuration_ForeignCurrency1
        {
            get
            {
                return ResourceManager.GetString("Configuration_ForeignCurrency1", resourceCulture);
            }
        }

        public static string Configuration_ForeignCurrency2
        {
            get
            {
                return ResourceManager.GetString("Configuration_ForeignCurrency2", resourceCulture);
            }
        }

        public static string Configuration_ForeignCurrency3
        {
            get
            {
                return ResourceManager.GetString("Configuration_ForeignCurrency3", resourceCulture);
            }
        }

        public static string Configuration_ForeignCurrency4
        {
            get
            {
                return ResourceManager.GetString("Configuration_ForeignCurrency4", resourceCulture);
            }
        }

        public static string Configuration_ForeignCurrencyCalculationMode
        {
            get
            {
                return ResourceManager.GetString("Configuration_ForeignCurrencyCalculationMode", resourceCulture);
            }
        }

        public static string Configuration_FractionRoundingMode
        {
            get
            {
                return ResourceManager.GetString("Configuration_FractionRoundingMode", resourceCulture);
            }
        }

        public static string Configuration_FunctionPopUpList
        {
            get
            {
                return ResourceManager.GetString("Configuration_FunctionPopUpList", resourceCulture);
            }
        }

        public static string Configuration_GeneralSettings
        {
            get
            {
                return ResourceManager.GetString("Configuration_GeneralSettings", resourceCulture);
            }
        }

        public static string Configuration_GenerationComplete
        {
            get
            {
                return ResourceManager.GetString("Configuration_GenerationComplete", resourceCulture);
            }
        }

        public static string Configuration_GenerationFailed
        {
            get
            {
                return ResourceManager.GetString("Configuration_GenerationFailed", resourceCulture);
            }
        }

        public static string Configuration_GraphicalFooter
        {
            get
            {
                return ResourceManager.GetString("Configuration_GraphicalFooter", resourceCulture);
            }
        }

        public static string Configuration_GraphicalFooterPrint
        {
            get
            {
                return ResourceManager.GetString("Configuration_GraphicalFooterPrint", resourceCulture);
            }
        }

        public static string Configuration_GraphicalHeader
        {
            get
            {
                return ResourceManager.GetString("Configuration_GraphicalHeader", resourceCulture);
            }
        }

        public static string Configuration_GraphicalHeaderPrint
        {
            get
            {
                return ResourceManager.GetString("Configuration_GraphicalHeaderPrint", resourceCulture);
            }
        }

        public static string Configuration_GtonZReportPrint
        {
            get
            {
                return ResourceManager.GetString("Configuration_GtonZReportPrint", resourceCulture);
            }
        }

        public static string Configuration_GuestNumber
        {
            get
            {
                return ResourceManager.GetString("Configuration_GuestNumber", resourceCulture);
            }
        }

        public static string Configuration_GuestNumberCompulsory
        {
            get
            {
                return ResourceManager.GetString("Configuration_GuestNumberCompulsory", resourceCulture);
            }
        }

        public static string Configuration_GuestNumberStyle
        {
            get
            {
                return ResourceManager.GetString("Configuration_GuestNumberStyle", resourceCulture);
            }
        }

        public static string Configuration_HalfPintRate
        {
            get
            {
                return ResourceManager.GetString("Configuration_HalfPintRate", resourceCulture);
            }
        }

        public static string Configuration_HalfPintSettings
        {
            get
            {
                return ResourceManager.GetString("Configuration_HalfPintSettings", resourceCulture);
            }
        }

        public static string Configuration_Header
        {
            get
            {
                return ResourceManager.GetString("Configuration_Header", resourceCulture);
            }
        }

        public static string Configuration_HeaderLine1
        {
            get
            {
                return ResourceManager.GetString("Configuration_HeaderLine1", resourceCulture);
            }
        }

        public static string Configuration_HeaderLine2
        {
            get
            {
                return ResourceManager.GetString("Configuration_HeaderLine2", resourceCulture);
            }
        }

        public static string Configuration_HeaderLine3
        {
            get
            {
                return ResourceManager.GetString("Configuration_HeaderLine3", resourceCulture);
            }
        }

        public static string Configuration_HeaderLine4
        {
            get
            {
                return ResourceManager.GetString("Configuration_HeaderLine4", resourceCulture);
            }
        }

        public static string Configuration_HeaderLine5
        {
            get
            {
                return ResourceManager.GetString("Configuration_HeaderLine5", resourceCulture);
            }
        }

        public static string Configuration_HeaderLine6
        {
            get
            {
                return ResourceManager.GetString("Configuration_HeaderLine6", resourceCulture);
            }
        }

        public static string Configuration_Headermessage
        {
            get
            {
                return ResourceManager.GetString("Configuration_Headermessage", resourceCulture);
            }
        }

        public static string Configuration_Headermessages
        {
            get
            {
                return ResourceManager.GetString("Configuration_Headermessages", resourceCulture);
            }
        }

        public static string Configuration_HeaderOnTicket
        {
            get
            {
                return ResourceManager.GetString("Configuration_HeaderOnTicket", resourceCulture);
            }
        }

        public static string Configuration_HourlyOutput
        {
            get
            {
                return ResourceManager.GetString("Configuration_HourlyOutput", resourceCulture);
            }
        }

        public static string Configuration_InvoiceFormat
        {
            get
            {
                return ResourceManager.GetString("Configuration_InvoiceFormat", resourceCulture);
            }
        }

        public static string Configuration_InvoicePrint
        {
            get
            {
                return ResourceManager.GetString("Configuration_InvoicePrint", resourceCulture);
            }
        }

        public static string Configuration_InvoicePrintStyle
        {
            get
            {
                return ResourceManager.GetString("Configuration_InvoicePrintStyle", resourceCulture);
            }
        }

        public static string Configuration_InvoiceStyle
        {
            get
            {
                return ResourceManager.GetString("Configuration_InvoiceStyle", resourceCulture);
            }
        }

        public static string Configuration_InvoiceTiming
        {
            get
            {
                return ResourceManager.GetString("Configuration_InvoiceTiming", resourceCulture);
            }
        }

        public static string Configuration_ItemCount
        {
            get
            {
                return ResourceManager.GetString("Configuration_ItemCount", resourceCulture);
            }
        }

        public static string Configuration_JournalActivity
        {
            get
            {
                return ResourceManager.GetString("Configuration_JournalActivity", resourceCulture);
            }
        }

        public static string Configuration_KeyboardConfiguration
        {
            get
            {
                return ResourceManager.GetString("Configuration_KeyboardConfiguration", resourceCulture);
            }
        }

        public static string Configuration_KeyboardNotProgrammableMessage
        {
            get
            {
                return ResourceManager.GetString("Configuration_KeyboardNotProgrammableMessage", resourceCulture);
            }
        }

        public static string Configuration_KeyTone
        {
            get
            {
                return ResourceManager.GetString("Configuration_KeyTone", resourceCulture);
            }
        }

        public static string Configuration_KitchenPrinterActivity
        {
            get
            {
                return ResourceManager.GetString("Configuration_KitchenPrinterActivity", resourceCulture);
            }
        }

        public static string Configuration_Language
        {
            get
            {
                return ResourceManager.GetString("Configuration_Language", resourceCulture);
            }
        }

        public static string Configuration_LcdDisplay
        {
            get
            {
                return ResourceManager.GetString("Configuration_LcdDisplay", resourceCulture);
            }
        }

        public static string Configuration_LimitRate
        {
            get
            {
                return ResourceManager.GetString("Configuration_LimitRate", resourceCulture);
            }
        }

        public static string Configuration_LineDistanceMode
        {
            get
            {
                return ResourceManager.GetString("Configuration_LineDistanceMode", resourceCulture);
            }
        }

        public static string Configuration_LinkPlu
        {
            get
            {
                return ResourceManager.GetString("Configuration_LinkPlu", resourceCulture);
            }
        }

        public static string Configuration_LoginEachTransaction
        {
            get
            {
                return ResourceManager.GetString("Configuration_LoginEachTransaction", resourceCulture);
            }
        }

        public static string Configuration_Logo
        {
            get
            {
                return ResourceManager.GetString("Configuration_Logo", resourceCulture);
            }
        }

        public static string Configuration_Macros
        {
            get
            {
                return ResourceManager.GetString("Configuration_Macros", resourceCulture);
            }
        }

        public static string Configuration_ManualWeigth
        {
            get
            {
                return ResourceManager.GetString("Configuration_ManualWeigth", resourceCulture);
            }
        }

        public static string Configuration_MemorySharing
        {
            get
            {
                return ResourceManager.GetString("Configuration_MemorySharing", resourceCulture);
            }
        }

        public static string Configuration_MonthFormat
        {
            get
            {
                return ResourceManager.GetString("Configuration_MonthFormat", resourceCulture);
            }
        }

        public static string Configuration_MultipleReceipt
        {
            get
            {
                return ResourceManager.GetString("Configuration_MultipleReceipt", resourceCulture);
            }
        }

        public static string Configuration_MultipleReceiptActivity
        {
            get
            {
                return ResourceManager.GetString("Configuration_MultipleReceiptActivity", resourceCulture);
            }
        }

        public static string Configuration_NbReceiptPrint
        {
            get
            {
                return ResourceManager.GetString("Configuration_NbReceiptPrint", resourceCulture);
            }
        }

        public static string Configuration_NegativeEntry
        {
            get
            {
                return ResourceManager.GetString("Configuration_NegativeEntry", resourceCulture);
            }
        }

        public static string Configuration_NewBalanceStyle
        {
            get
            {
                return ResourceManager.GetString("Configuration_NewBalanceStyle", resourceCulture);
            }
        }

        public static string Configuration_NewTemplate
        {
            get
            {
                return ResourceManager.GetString("Configuration_NewTemplate", resourceCulture);
            }
        }

        public static string Configuration_NonAdressNumberAllow
        {
            get
            {
                return ResourceManager.GetString("Configuration_NonAdressNumberAllow", resourceCulture);
            }
        }

        public static string Configuration_NonAdressNumbwerLimit
        {
            get
            {
                return ResourceManager.GetString("Configuration_NonAdressNumbwerLimit", resourceCulture);
            }
        }

        public static string Configuration_NoSalePrint
        {
            get
            {
                return ResourceManager.GetString("Configuration_NoSalePrint", resourceCulture);
            }
        }

        public static string Configuration_NsKeyActivity
        {
            get
            {
                return ResourceManager.GetString("Configuration_NsKeyActivity", resourceCulture);
            }
        }

        public static string Configuration_NumberHandlingSettings
        {
            get
            {
                return ResourceManager.GetString("Configuration_NumberHandlingSettings", resourceCulture);
            }
        }

        public static string Configuration_Offert
        {
            get
            {
                return ResourceManager.GetString("Configuration_Offert", resourceCulture);
            }
        }

        public static string Configuration_OldBalanceStyle
        {
            get
            {
                return ResourceManager.GetString("Configuration_OldBalanceStyle", resourceCulture);
            }
        }

        public static string Configuration_OpenOnNoSale
        {
            get
            {
                return ResourceManager.GetString("Configuration_OpenOnNoSale", resourceCulture);
            }
        }

        public static string Configuration_OpenPreset
        {
            get
            {
                return ResourceManager.GetString("Configuration_OpenPreset", resourceCulture);
            }
        }

        public static string Configuration_OpenTableOutput
        {
            get
            {
                return ResourceManager.GetString("Configuration_OpenTableOutput", resourceCulture);
            }
        }

        public static string Configuration_OrderCount
        {
            get
            {
                return ResourceManager.GetString("Configuration_OrderCount", resourceCulture);
            }
        }

        public static string Configuration_OrderOut
        {
            get
            {
                return ResourceManager.GetString("Configuration_OrderOut", resourceCulture);
            }
        }

        public static string Configuration_OrderOutput
        {
            get
            {
                return ResourceManager.GetString("Configuration_OrderOutput", resourceCulture);
            }
        }

        public static string Configuration_OrderReceipt
        {
            get
            {
                return ResourceManager.GetString("Configuration_OrderReceipt", resourceCulture);
            }
        }

        public static string Configuration_OrderReceiptHeaderPrint
        {
            get
            {
                return ResourceManager.GetString("Configuration_OrderReceiptHeaderPrint", resourceCulture);
            }
        }

        public static string Configuration_OrderReceiptStyle
        {
            get
            {
                return ResourceManager.GetString("Configuration_OrderReceiptStyle", resourceCulture);
            }
        }

        public static string Configuration_OrderRecWoTable
        {
            get
            {
                return ResourceManager.GetString("Configuration_OrderRecWoTable", resourceCulture);
            }
        }

        public static string Configuration_Overtender
        {
            get
            {
                return ResourceManager.GetString("Configuration_Overtender", resourceCulture);
            }
        }

        public static string Configuration_PageShift
        {
            get
            {
                return ResourceManager.GetString("Configuration_PageShift", resourceCulture);
            }
        }

        public static string Configuration_PayChange
        {
            get
            {
                return ResourceManager.GetString("Configuration_PayChange", resourceCulture);
            }
        }

        public static string Configuration_PaymediaStyle
        {
            get
            {
                return ResourceManager.GetString("Configuration_PaymediaStyle", resourceCulture);
            }
        }

        public static string Configuration_PaymentCardName
        {
            get
            {
                return ResourceManager.GetString("Configuration_PaymentCardName", resourceCulture);
            }
        }

        public static string Configuration_PaymentCashName
        {
            get
            {
                return ResourceManager.GetString("Configuration_PaymentCashName", resourceCulture);
            }
        }

        public static string Configuration_PaymentChangeName
        {
            get
            {
                return ResourceManager.GetString("Configuration_PaymentChangeName", resourceCulture);
            }
        }

        public static string Configuration_PaymentCheckName
        {
            get
            {
                return ResourceManager.GetString("Configuration_PaymentCheckName", resourceCulture);
            }
        }

        public static string Configuration_Paymentconfiguration
        {
            get
            {
                return ResourceManager.GetString("Configuration_Paymentconfiguration", resourceCulture);
            }
        }

        public static string Configuration_PaymentMediaCounterOnZReportPrint
        {
            get
            {
                return ResourceManager.GetString("Configuration_PaymentMediaCounterOnZReportPrint", resourceCulture);
            }
        }

        public static string Configuration_PaymentName
        {
            get
            {
                return ResourceManager.GetString("Configuration_PaymentName", resourceCulture);
            }
        }

        public static string Configuration_Paymentnames
        {
            get
            {
                return ResourceManager.GetString("Configuration_Paymentnames", resourceCulture);
            }
        }

        public static string Configuration_PaymentTransfer
        {
            get
            {
                return ResourceManager.GetString("Configuration_PaymentTransfer", resourceCulture);
            }
        }

        public static string Configuration_PaymentType
        {
            get
            {
                return ResourceManager.GetString("Configuration_PaymentType", resourceCulture);
            }
        }

        public static string Configuration_Payout
        {
            get
            {
                return ResourceManager.GetString("Configuration_Payout", resourceCulture);
            }
        }

        public static string Configuration_Percent1Rate
        {
            get
            {
                return ResourceManager.GetString("Configuration_Percent1Rate", resourceCulture);
            }
        }

        public static string Configuration_Percent1Sign
        {
            get
            {
                return ResourceManager.GetString("Configuration_Percent1Sign", resourceCulture);
            }
        }

        public static string Configuration_Percent2Rate
        {
            get
            {
                return ResourceManager.GetString("Configuration_Percent2Rate", resourceCulture);
            }
        }

        public static string Configuration_Percent2Sign
        {
            get
            {
                return ResourceManager.GetString("Configuration_Percent2Sign", resourceCulture);
            }
        }

        public static string Configuration_PluClerkReport
        {
            get
            {
                return ResourceManager.GetString("Configuration_PluClerkReport", resourceCulture);
            }
        }

        public static string Configuration_PluNumber
        {
            get
            {
                return ResourceManager.GetString("Configuration_PluNumber", resourceCulture);
            }
        }

        public static string Configuration_PluPopUpList
        {
            get
            {
                return ResourceManager.GetString("Configuration_PluPopUpList", resourceCulture);
            }
        }

        public static string Configuration_PluPrice
        {
            get
            {
                return ResourceManager.GetString("Configuration_PluPrice", resourceCulture);
            }
        }

        public static string Configuration_PluPrintOnOrder
        {
            get
            {
                return ResourceManager.GetString("Configuration_PluPrintOnOrder", resourceCulture);
            }
        }

        public static string Configuration_PluSeperatorPrint
        {
            get
            {
                return ResourceManager.GetString("Configuration_PluSeperatorPrint", resourceCulture);
            }
        }

        public static string Configuration_PlusMinus1Price
        {
            get
            {
                return ResourceManager.GetString("Configuration_PlusMinus1Price", resourceCulture);
            }
        }

        public static string Configuration_PlusMinus1Sign
        {
            get
            {
                return ResourceManager.GetString("Configuration_PlusMinus1Sign", resourceCulture);
            }
        }

        public static string Configuration_PlusMinus2Price
        {
            get
            {
                return ResourceManager.GetString("Configuration_PlusMinus2Price", resourceCulture);
            }
        }

        public static string Configuration_PlusMinus2Sign
        {
            get
            {
                return ResourceManager.GetString("Configuration_PlusMinus2Sign", resourceCulture);
            }
        }

        public static string Configuration_PluType
        {
            get
            {
                return ResourceManager.GetString("Configuration_PluType", resourceCulture);
            }
        }

        public static string Configuration_PopUpLists
        {
            get
            {
                return ResourceManager.GetString("Configuration_PopUpLists", resourceCulture);
            }
        }

        public static string Configuration_PositiveNegative
        {
            get
            {
                return ResourceManager.GetString("Configuration_PositiveNegative", resourceCulture);
            }
        }

        public static string Configuration_PostTender
        {
            get
            {
                return ResourceManager.GetString("Configuration_PostTender", resourceCulture);
            }
        }

        public static string Configuration_PowerSaveMode
        {
            get
            {
                return ResourceManager.GetString("Configuration_PowerSaveMode", resourceCulture);
            }
        }

        public static string Configuration_PreparationID
        {
            get
            {
                return ResourceManager.GetString("Configuration_PreparationID", resourceCulture);
            }
        }

        public static string Configuration_PresetRate
        {
            get
            {
                return ResourceManager.GetString("Configuration_PresetRate", resourceCulture);
            }
        }

        public static string Configuration_PriceShift
        {
            get
            {
                return ResourceManager.GetString("Configuration_PriceShift", resourceCulture);
            }
        }

        public static string Configuration_PrinterFontSize
        {
            get
            {
                return ResourceManager.GetString("Configuration_PrinterFontSize", resourceCulture);
            }
        }

        public static string Configuration_PrintOptions
        {
            get
            {
                return ResourceManager.GetString("Configuration_PrintOptions", resourceCulture);
            }
        }

        public static string Configuration_PrintStyle
        {
            get
            {
                return ResourceManager.GetString("Configuration_PrintStyle", resourceCulture);
            }
        }

        public static string Configuration_ProformaStyle
        {
            get
            {
                return ResourceManager.GetString("Configuration_ProformaStyle", resourceCulture);
            }
        }

        public static string Configuration_Receipt
        {
            get
            {
                return ResourceManager.GetString("Configuration_Receipt", resourceCulture);
            }
        }

        public static string Configuration_ReceiptNumber
        {
            get
            {
                return ResourceManager.GetString("Configuration_ReceiptNumber", resourceCulture);
            }
        }

        public static string Configuration_ReceiptStyle
        {
            get
            {
                return ResourceManager.GetString("Configuration_ReceiptStyle", resourceCulture);
            }
        }

        public static string Configuration_RefundTotalOnZReport
        {
            get
            {
                return ResourceManager.GetString("Configuration_RefundTotalOnZReport", resourceCulture);
            }
        }

        public static string Configuration_RegisterNumber
        {
            get
            {
                return ResourceManager.GetString("Configuration_RegisterNumber", resourceCulture);
            }
        }

        public static string Configuration_ReportOptions
        {
            get
            {
                return ResourceManager.GetString("Configuration_ReportOptions", resourceCulture);
            }
        }

        public static string Configuration_Return
        {
            get
            {
                return ResourceManager.GetString("Configuration_Return", resourceCulture);
            }
        }

        public static string Configuration_SalesNeutral
        {
            get
            {
                return ResourceManager.GetString("Configuration_SalesNeutral", resourceCulture);
            }
        }

        public static string Configuration_SalesTotalStyle
        {
            get
            {
                return ResourceManager.GetString("Configuration_SalesTotalStyle", resourceCulture);
            }
        }

        public static string Configuration_SaveAsNewTemplate
        {
            get
            {
                return ResourceManager.GetString("Configuration_SaveAsNewTemplate", resourceCulture);
            }
        }

        public static string Configuration_SaveAsTemplate
        {
            get
            {
                return ResourceManager.GetString("Configuration_SaveAsTemplate", resourceCulture);
            }
        }

        public static string Configuration_Scale
        {
            get
            {
                return ResourceManager.GetString("Configuration_Scale", resourceCulture);
            }
        }

        public static string Configuration_ScaleWeightType
        {
            get
            {
                return ResourceManager.GetString("Configuration_ScaleWeightType", resourceCulture);
            }
        }

        public static string Configuration_SecondTableCompulsory
        {
            get
            {
                return ResourceManager.GetString("Configuration_SecondTableCompulsory", resourceCulture);
            }
        }

        public static string Configuration_SecuritySettings
        {
            get
            {
                return ResourceManager.GetString("Configuration_SecuritySettings", resourceCulture);
            }
        }

        public static string Configuration_SecuritySettingsCouldNotBeChanged
        {
            get
            {
                return ResourceManager.GetString("Configuration_SecuritySettingsCouldNotBeChanged", resourceCulture);
            }
        }

        public static string Configuration_Shorttender
        {
            get
            {
                return ResourceManager.GetString("Configuration_Shorttender", resourceCulture);
            }
        }

        public static string Configuration_Sign
        {
            get
            {
                return ResourceManager.GetString("Configuration_Sign", resourceCulture);
            }
        }

        public static string Configuration_StDeco
        {
            get
            {
                return ResourceManager.GetString("Configuration_StDeco", resourceCulture);
            }
        }

        public static string Configuration_SubtotalRequire
        {
            get
            {
                return ResourceManager.GetString("Configuration_SubtotalRequire", resourceCulture);
            }
        }

        public static string Configuration_SubtotalWhenSubtotalPressed
        {
            get
            {
                return ResourceManager.GetString("Configuration_SubtotalWhenSubtotalPressed", resourceCulture);
            }
        }

        public static string Configuration_SystemSettings
        {
            get
            {
                return ResourceManager.GetString("Configuration_SystemSettings", resourceCulture);
            }
        }

        public static string Configuration_TableAutoInc
        {
            get
            {
                return ResourceManager.GetString("Configuration_TableAutoInc", resourceCulture);
            }
        }
    }
}
