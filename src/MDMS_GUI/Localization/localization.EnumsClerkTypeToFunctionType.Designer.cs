namespace MDMS_GUI.Localization {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class localization {

        /// <summary>
        ///   Returns the needed Value for the clerkType Enum (Normal)
        /// </summary>
        public static string Enum_ClerkType {
            get {
                return ResourceManager.GetString("Enum_ClerkType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the clerkType Enum (Normal)
        /// </summary>
        public static string Enum_ClerkType_Normal {
            get {
                return ResourceManager.GetString("Enum_ClerkType_Normal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the clerkType Enum (Training)
        /// </summary>
        public static string Enum_ClerkType_Training {
            get {
                return ResourceManager.GetString("Enum_ClerkType_Training", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the clerkType2 Enum (Normal)
        /// </summary>
        public static string Enum_ClerkType2 {
            get {
                return ResourceManager.GetString("Enum_ClerkType2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the clerkType2 Enum (Normal)
        /// </summary>
        public static string Enum_ClerkType2_Normal {
            get {
                return ResourceManager.GetString("Enum_ClerkType2_Normal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the clerkType2 Enum (Supervisor)
        /// </summary>
        public static string Enum_ClerkType2_Supervisor {
            get {
                return ResourceManager.GetString("Enum_ClerkType2_Supervisor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the clerkType2 Enum (Training)
        /// </summary>
        public static string Enum_ClerkType2_Training {
            get {
                return ResourceManager.GetString("Enum_ClerkType2_Training", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the ComportDevice Enum (BarcodeReader)
        /// </summary>
        public static string Enum_ComportDevice {
            get {
                return ResourceManager.GetString("Enum_ComportDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the ComportDevice Enum (BarcodeReader)
        /// </summary>
        public static string Enum_ComportDevice_BarcodeReader {
            get {
                return ResourceManager.GetString("Enum_ComportDevice_BarcodeReader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the ComportDevice Enum (None)
        /// </summary>
        public static string Enum_ComportDevice_None {
            get {
                return ResourceManager.GetString("Enum_ComportDevice_None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the ComportDevice Enum (PCInterface)
        /// </summary>
        public static string Enum_ComportDevice_PcInterface {
            get {
                return ResourceManager.GetString("Enum_ComportDevice_PcInterface", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the ComportDevice Enum (PrinterOne)
        /// </summary>
        public static string Enum_ComportDevice_PrinterOne {
            get {
                return ResourceManager.GetString("Enum_ComportDevice_PrinterOne", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the ComportDevice Enum (PrinterTwo)
        /// </summary>
        public static string Enum_ComportDevice_PrinterTwo {
            get {
                return ResourceManager.GetString("Enum_ComportDevice_PrinterTwo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the ComportDevice Enum (Scale)
        /// </summary>
        public static string Enum_ComportDevice_Scale {
            get {
                return ResourceManager.GetString("Enum_ComportDevice_Scale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the ComportDevice1280 Enum (BarcodeReader)
        /// </summary>
        public static string Enum_ComportDevice1280 {
            get {
                return ResourceManager.GetString("Enum_ComportDevice1280", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the ComportDevice1280 Enum (BarcodeReader)
        /// </summary>
        public static string Enum_ComportDevice1280_BarcodeReader {
            get {
                return ResourceManager.GetString("Enum_ComportDevice1280_BarcodeReader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the ComportDevice1280 Enum (None)
        /// </summary>
        public static string Enum_ComportDevice1280_None {
            get {
                return ResourceManager.GetString("Enum_ComportDevice1280_None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the ComportDevice1280 Enum (PCInterface)
        /// </summary>
        public static string Enum_ComportDevice1280_PcInterface {
            get {
                return ResourceManager.GetString("Enum_ComportDevice1280_PcInterface", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the ComportDevice1280 Enum (PrinterOne)
        /// </summary>
        public static string Enum_ComportDevice1280_PrinterOne {
            get {
                return ResourceManager.GetString("Enum_ComportDevice1280_PrinterOne", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the ComportDevice1280 Enum (PrinterTwo)
        /// </summary>
        public static string Enum_ComportDevice1280_PrinterTwo {
            get {
                return ResourceManager.GetString("Enum_ComportDevice1280_PrinterTwo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the ComportDevice1810 Enum (BarcodeReader)
        /// </summary>
        public static string Enum_ComportDevice1810 {
            get {
                return ResourceManager.GetString("Enum_ComportDevice1810", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the ComportDevice1810 Enum (BarcodeReader)
        /// </summary>
        public static string Enum_ComportDevice1810_BarcodeReader {
            get {
                return ResourceManager.GetString("Enum_ComportDevice1810_BarcodeReader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the ComportDevice1810 Enum (None)
        /// </summary>
        public static string Enum_ComportDevice1810_None {
            get {
                return ResourceManager.GetString("Enum_ComportDevice1810_None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the ComportDevice1810 Enum (PCInterface)
        /// </summary>
        public static string Enum_ComportDevice1810_PcInterface {
            get {
                return ResourceManager.GetString("Enum_ComportDevice1810_PcInterface", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the ComportDevice1810 Enum (PrinterOne)
        /// </summary>
        public static string Enum_ComportDevice1810_PrinterOne {
            get {
                return ResourceManager.GetString("Enum_ComportDevice1810_PrinterOne", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the ComportDevice1810 Enum (PrinterTwo)
        /// </summary>
        public static string Enum_ComportDevice1810_PrinterTwo {
            get {
                return ResourceManager.GetString("Enum_ComportDevice1810_PrinterTwo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the ComportDevice1810 Enum (Scale)
        /// </summary>
        public static string Enum_ComportDevice1810_Scale {
            get {
                return ResourceManager.GetString("Enum_ComportDevice1810_Scale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the Compulsory Enum (Compulsory)
        /// </summary>
        public static string Enum_Compulsory {
            get {
                return ResourceManager.GetString("Enum_Compulsory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the Compulsory Enum (Compulsory)
        /// </summary>
        public static string Enum_Compulsory_Compulsory {
            get {
                return ResourceManager.GetString("Enum_Compulsory_Compulsory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the Compulsory Enum (NotCompulsory)
        /// </summary>
        public static string Enum_Compulsory_NotCompulsory {
            get {
                return ResourceManager.GetString("Enum_Compulsory_NotCompulsory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the ConfigurationExportFormat Enum (Excel)
        /// </summary>
        public static string Enum_ConfigurationExportFormat {
            get {
                return ResourceManager.GetString("Enum_ConfigurationExportFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the ConfigurationExportFormat Enum (Excel)
        /// </summary>
        public static string Enum_ConfigurationExportFormat_Excel {
            get {
                return ResourceManager.GetString("Enum_ConfigurationExportFormat_Excel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the ConfigurationExportFormat Enum (PDF)
        /// </summary>
        public static string Enum_ConfigurationExportFormat_PDF {
            get {
                return ResourceManager.GetString("Enum_ConfigurationExportFormat_PDF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the Conversion Enum (Domestic)
        /// </summary>
        public static string Enum_Conversion {
            get {
                return ResourceManager.GetString("Enum_Conversion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the Conversion Enum (Domestic)
        /// </summary>
        public static string Enum_Conversion_Domestic {
            get {
                return ResourceManager.GetString("Enum_Conversion_Domestic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the Conversion Enum (ForeignCurrency1)
        /// </summary>
        public static string Enum_Conversion_ForeignCurrency1 {
            get {
                return ResourceManager.GetString("Enum_Conversion_ForeignCurrency1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the Conversion Enum (ForeignCurrency2)
        /// </summary>
        public static string Enum_Conversion_ForeignCurrency2 {
            get {
                return ResourceManager.GetString("Enum_Conversion_ForeignCurrency2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the Conversion Enum (ForeignCurrency3)
        /// </summary>
        public static string Enum_Conversion_ForeignCurrency3 {
            get {
                return ResourceManager.GetString("Enum_Conversion_ForeignCurrency3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the Conversion Enum (ForeignCurrency4)
        /// </summary>
        public static string Enum_Conversion_ForeignCurrency4 {
            get {
                return ResourceManager.GetString("Enum_Conversion_ForeignCurrency4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the CreationMode Enum (Multiple)
        /// </summary>
        public static string Enum_CreationMode {
            get {
                return ResourceManager.GetString("Enum_CreationMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the CreationMode Enum (Multiple)
        /// </summary>
        public static string Enum_CreationMode_Multiple {
            get {
                return ResourceManager.GetString("Enum_CreationMode_Multiple", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the CreationMode Enum (Single)
        /// </summary>
        public static string Enum_CreationMode_Single {
            get {
                return ResourceManager.GetString("Enum_CreationMode_Single", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the Currency Enum (Currency1)
        /// </summary>
        public static string Enum_Currency {
            get {
                return ResourceManager.GetString("Enum_Currency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the Currency Enum (Currency1)
        /// </summary>
        public static string Enum_Currency_Currency1 {
            get {
                return ResourceManager.GetString("Enum_Currency_Currency1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the Currency Enum (Currency2)
        /// </summary>
        public static string Enum_Currency_Currency2 {
            get {
                return ResourceManager.GetString("Enum_Currency_Currency2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the Currency Enum (Currency3)
        /// </summary>
        public static string Enum_Currency_Currency3 {
            get {
                return ResourceManager.GetString("Enum_Currency_Currency3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the Currency Enum (Currency4)
        /// </summary>
        public static string Enum_Currency_Currency4 {
            get {
                return ResourceManager.GetString("Enum_Currency_Currency4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the CurrencySymbol Enum (Dollar)
        /// </summary>
        public static string Enum_CurrencySymbol {
            get {
                return ResourceManager.GetString("Enum_CurrencySymbol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the CurrencySymbol Enum (Dollar)
        /// </summary>
        public static string Enum_CurrencySymbol_Dollar {
            get {
                return ResourceManager.GetString("Enum_CurrencySymbol_Dollar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the CurrencySymbol Enum (Euro)
        /// </summary>
        public static string Enum_CurrencySymbol_Euro {
            get {
                return ResourceManager.GetString("Enum_CurrencySymbol_Euro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the CurrencySymbol Enum (Pound)
        /// </summary>
        public static string Enum_CurrencySymbol_Pound {
            get {
                return ResourceManager.GetString("Enum_CurrencySymbol_Pound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the CurrencySymbol Enum (Space)
        /// </summary>
        public static string Enum_CurrencySymbol_Space {
            get {
                return ResourceManager.GetString("Enum_CurrencySymbol_Space", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the CurrencySymbol Enum (Star)
        /// </summary>
        public static string Enum_CurrencySymbol_Star {
            get {
                return ResourceManager.GetString("Enum_CurrencySymbol_Star", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the DatapointType Enum (Amount)
        /// </summary>
        public static string Enum_DatapointType {
            get {
                return ResourceManager.GetString("Enum_DatapointType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the DatapointType Enum (Amount)
        /// </summary>
        public static string Enum_DatapointType_Amount {
            get {
                return ResourceManager.GetString("Enum_DatapointType_Amount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the DatapointType Enum (Count)
        /// </summary>
        public static string Enum_DatapointType_Count {
            get {
                return ResourceManager.GetString("Enum_DatapointType_Count", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the DateFormat Enum (DDMMYY)
        /// </summary>
        public static string Enum_DateFormat {
            get {
                return ResourceManager.GetString("Enum_DateFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the DateFormat Enum (DDMMYY)
        /// </summary>
        public static string Enum_DateFormat_DDMMYY {
            get {
                return ResourceManager.GetString("Enum_DateFormat_DDMMYY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the DateFormat Enum (MMDDYY)
        /// </summary>
        public static string Enum_DateFormat_MMDDYY {
            get {
                return ResourceManager.GetString("Enum_DateFormat_MMDDYY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the DecimalPointPosition Enum (X)
        /// </summary>
        public static string Enum_DecimalPointPosition {
            get {
                return ResourceManager.GetString("Enum_DecimalPointPosition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the DecimalPointPosition Enum (X)
        /// </summary>
        public static string Enum_DecimalPointPosition_X {
            get {
                return ResourceManager.GetString("Enum_DecimalPointPosition_X", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the DecimalPointPosition Enum (Xx)
        /// </summary>
        public static string Enum_DecimalPointPosition_Xx {
            get {
                return ResourceManager.GetString("Enum_DecimalPointPosition_Xx", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the DecimalPointPosition Enum (Xxx)
        /// </summary>
        public static string Enum_DecimalPointPosition_Xxx {
            get {
                return ResourceManager.GetString("Enum_DecimalPointPosition_Xxx", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the DecimalPointPosition Enum (Xxxx)
        /// </summary>
        public static string Enum_DecimalPointPosition_Xxxx {
            get {
                return ResourceManager.GetString("Enum_DecimalPointPosition_Xxxx", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the DecimalPointPositionCurrency Enum (Eight)
        /// </summary>
        public static string Enum_DecimalPointPositionCurrency {
            get {
                return ResourceManager.GetString("Enum_DecimalPointPositionCurrency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the DecimalPointPositionCurrency Enum (Eight)
        /// </summary>
        public static string Enum_DecimalPointPositionCurrency_Eight {
            get {
                return ResourceManager.GetString("Enum_DecimalPointPositionCurrency_Eight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the DecimalPointPositionCurrency Enum (Five)
        /// </summary>
        public static string Enum_DecimalPointPositionCurrency_Five {
            get {
                return ResourceManager.GetString("Enum_DecimalPointPositionCurrency_Five", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the DecimalPointPositionCurrency Enum (Four)
        /// </summary>
        public static string Enum_DecimalPointPositionCurrency_Four {
            get {
                return ResourceManager.GetString("Enum_DecimalPointPositionCurrency_Four", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the DecimalPointPositionCurrency Enum (One)
        /// </summary>
        public static string Enum_DecimalPointPositionCurrency_One {
            get {
                return ResourceManager.GetString("Enum_DecimalPointPositionCurrency_One", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the DecimalPointPositionCurrency Enum (Seven)
        /// </summary>
        public static string Enum_DecimalPointPositionCurrency_Seven {
            get {
                return ResourceManager.GetString("Enum_DecimalPointPositionCurrency_Seven", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the DecimalPointPositionCurrency Enum (Six)
        /// </summary>
        public static string Enum_DecimalPointPositionCurrency_Six {
            get {
                return ResourceManager.GetString("Enum_DecimalPointPositionCurrency_Six", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the DecimalPointPositionCurrency Enum (Three)
        /// </summary>
        public static string Enum_DecimalPointPositionCurrency_Three {
            get {
                return ResourceManager.GetString("Enum_DecimalPointPositionCurrency_Three", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the DecimalPointPositionCurrency Enum (Two)
        /// </summary>
        public static string Enum_DecimalPointPositionCurrency_Two {
            get {
                return ResourceManager.GetString("Enum_DecimalPointPositionCurrency_Two", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the DecimalPointPositionCurrency Enum (Zero)
        /// </summary>
        public static string Enum_DecimalPointPositionCurrency_Zero {
            get {
                return ResourceManager.GetString("Enum_DecimalPointPositionCurrency_Zero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the DecimalPointSymbol Enum (Comma)
        /// </summary>
        public static string Enum_DecimalPointSymbol {
            get {
                return ResourceManager.GetString("Enum_DecimalPointSymbol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the DecimalPointSymbol Enum (Comma)
        /// </summary>
        public static string Enum_DecimalPointSymbol_Comma {
            get {
                return ResourceManager.GetString("Enum_DecimalPointSymbol_Comma", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the DecimalPointSymbol Enum (Dot)
        /// </summary>
        public static string Enum_DecimalPointSymbol_Dot {
            get {
                return ResourceManager.GetString("Enum_DecimalPointSymbol_Dot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the DetailTotal Enum (Detail)
        /// </summary>
        public static string Enum_DetailTotal {
            get {
                return ResourceManager.GetString("Enum_DetailTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the DetailTotal Enum (Detail)
        /// </summary>
        public static string Enum_DetailTotal_Detail {
            get {
                return ResourceManager.GetString("Enum_DetailTotal_Detail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the DetailTotal Enum (TotalOnly)
        /// </summary>
        public static string Enum_DetailTotal_TotalOnly {
            get {
                return ResourceManager.GetString("Enum_DetailTotal_TotalOnly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the DiagramType Enum (Area)
        /// </summary>
        public static string Enum_DiagramType {
            get {
                return ResourceManager.GetString("Enum_DiagramType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the DiagramType Enum (Area)
        /// </summary>
        public static string Enum_DiagramType_Area {
            get {
                return ResourceManager.GetString("Enum_DiagramType_Area", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the DiagramType Enum (Bar)
        /// </summary>
        public static string Enum_DiagramType_Bar {
            get {
                return ResourceManager.GetString("Enum_DiagramType_Bar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the DiagramType Enum (Column)
        /// </summary>
        public static string Enum_DiagramType_Column {
            get {
                return ResourceManager.GetString("Enum_DiagramType_Column", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the DiagramType Enum (Line)
        /// </summary>
        public static string Enum_DiagramType_Line {
            get {
                return ResourceManager.GetString("Enum_DiagramType_Line", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the DivisionSymbol Enum (Att)
        /// </summary>
        public static string Enum_DivisionSymbol {
            get {
                return ResourceManager.GetString("Enum_DivisionSymbol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the DivisionSymbol Enum (Att)
        /// </summary>
        public static string Enum_DivisionSymbol_Att {
            get {
                return ResourceManager.GetString("Enum_DivisionSymbol_Att", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the DivisionSymbol Enum (None)
        /// </summary>
        public static string Enum_DivisionSymbol_None {
            get {
                return ResourceManager.GetString("Enum_DivisionSymbol_None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the EachMixed Enum (Each)
        /// </summary>
        public static string Enum_EachMixed {
            get {
                return ResourceManager.GetString("Enum_EachMixed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the EachMixed Enum (Each)
        /// </summary>
        public static string Enum_EachMixed_Each {
            get {
                return ResourceManager.GetString("Enum_EachMixed_Each", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the EachMixed Enum (Mixed)
        /// </summary>
        public static string Enum_EachMixed_Mixed {
            get {
                return ResourceManager.GetString("Enum_EachMixed_Mixed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the ECRCommunicationMedium Enum (Com)
        /// </summary>
        public static string Enum_ECRCommunicationMedium {
            get {
                return ResourceManager.GetString("Enum_ECRCommunicationMedium", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the ECRCommunicationMedium Enum (Com)
        /// </summary>
        public static string Enum_ECRCommunicationMedium_Com {
            get {
                return ResourceManager.GetString("Enum_ECRCommunicationMedium_Com", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the ECRCommunicationMedium Enum (ECRPackage)
        /// </summary>
        public static string Enum_ECRCommunicationMedium_ECRPackage {
            get {
                return ResourceManager.GetString("Enum_ECRCommunicationMedium_ECRPackage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the ECRCommunicationMedium Enum (PreInterpretedConfigurationFile)
        /// </summary>
        public static string Enum_ECRCommunicationMedium_PreInterpretedConfigurationFile {
            get {
                return ResourceManager.GetString("Enum_ECRCommunicationMedium_PreInterpretedConfigurationFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the ECRCommunicationMedium Enum (SDCard)
        /// </summary>
        public static string Enum_ECRCommunicationMedium_SDCard {
            get {
                return ResourceManager.GetString("Enum_ECRCommunicationMedium_SDCard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the ECRCommunicationMedium Enum (Unknown)
        /// </summary>
        public static string Enum_ECRCommunicationMedium_Unknown {
            get {
                return ResourceManager.GetString("Enum_ECRCommunicationMedium_Unknown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the ECRConfigurationFileType Enum (ClerkFile)
        /// </summary>
        public static string Enum_ECRConfigurationFileType {
            get {
                return ResourceManager.GetString("Enum_ECRConfigurationFileType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the ECRConfigurationFileType Enum (ClerkFile)
        /// </summary>
        public static string Enum_ECRConfigurationFileType_ClerkFile {
            get {
                return ResourceManager.GetString("Enum_ECRConfigurationFileType_ClerkFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the ECRConfigurationFileType Enum (DepartmentFile)
        /// </summary>
        public static string Enum_ECRConfigurationFileType_DepartmentFile {
            get {
                return ResourceManager.GetString("Enum_ECRConfigurationFileType_DepartmentFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the ECRConfigurationFileType Enum (GraphicalFooterFile)
        /// </summary>
        public static string Enum_ECRConfigurationFileType_GraphicalFooterFile {
            get {
                return ResourceManager.GetString("Enum_ECRConfigurationFileType_GraphicalFooterFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the ECRConfigurationFileType Enum (GraphicalHeaderFile)
        /// </summary>
        public static string Enum_ECRConfigurationFileType_GraphicalHeaderFile {
            get {
                return ResourceManager.GetString("Enum_ECRConfigurationFileType_GraphicalHeaderFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the ECRConfigurationFileType Enum (PluFile)
        /// </summary>
        public static string Enum_ECRConfigurationFileType_PluFile {
            get {
                return ResourceManager.GetString("Enum_ECRConfigurationFileType_PluFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the ECRConfigurationFileType Enum (ProgrammingFile)
        /// </summary>
        public static string Enum_ECRConfigurationFileType_ProgrammingFile {
            get {
                return ResourceManager.GetString("Enum_ECRConfigurationFileType_ProgrammingFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the ECRConfigurationFileType Enum (ServiceModeFile)
        /// </summary>
        public static string Enum_ECRConfigurationFileType_ServiceModeFile {
            get {
                return ResourceManager.GetString("Enum_ECRConfigurationFileType_ServiceModeFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the ECRLanguage Enum (English)
        /// </summary>
        public static string Enum_ECRLanguage {
            get {
                return ResourceManager.GetString("Enum_ECRLanguage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the ECRLanguage Enum (English)
        /// </summary>
        public static string Enum_ECRLanguage_English {
            get {
                return ResourceManager.GetString("Enum_ECRLanguage_English", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the ECRLanguage Enum (French)
        /// </summary>
        public static string Enum_ECRLanguage_French {
            get {
                return ResourceManager.GetString("Enum_ECRLanguage_French", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the ECRLanguage Enum (German)
        /// </summary>
        public static string Enum_ECRLanguage_German {
            get {
                return ResourceManager.GetString("Enum_ECRLanguage_German", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the ECRLanguage Enum (Spanish)
        /// </summary>
        public static string Enum_ECRLanguage_Spanish {
            get {
                return ResourceManager.GetString("Enum_ECRLanguage_Spanish", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the ECRModel Enum (ECR120)
        /// </summary>
        public static string Enum_ECRModel {
            get {
                return ResourceManager.GetString("Enum_ECRModel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the ECRModel Enum (ECR120)
        /// </summary>
        public static string Enum_ECRModel_ECR120 {
            get {
                return ResourceManager.GetString("Enum_ECRModel_ECR120", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the ECRModel Enum (ECR1280)
        /// </summary>
        public static string Enum_ECRModel_ECR1280 {
            get {
                return ResourceManager.GetString("Enum_ECRModel_ECR1280", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the ECRModel Enum (ECR1810)
        /// </summary>
        public static string Enum_ECRModel_ECR1810 {
            get {
                return ResourceManager.GetString("Enum_ECRModel_ECR1810", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the ECRModel Enum (ECR1880)
        /// </summary>
        public static string Enum_ECRModel_ECR1880 {
            get {
                return ResourceManager.GetString("Enum_ECRModel_ECR1880", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the ECRModel Enum (Unknown)
        /// </summary>
        public static string Enum_ECRModel_Unknown {
            get {
                return ResourceManager.GetString("Enum_ECRModel_Unknown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the ElectronicJournalInputMode Enum (FullRegistration)
        /// </summary>
        public static string Enum_ElectronicJournalInputMode {
            get {
                return ResourceManager.GetString("Enum_ElectronicJournalInputMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the ElectronicJournalInputMode Enum (FullRegistration)
        /// </summary>
        public static string Enum_ElectronicJournalInputMode_FullRegistration {
            get {
                return ResourceManager.GetString("Enum_ElectronicJournalInputMode_FullRegistration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the ElectronicJournalInputMode Enum (OnlySalesReceipt)
        /// </summary>
        public static string Enum_ElectronicJournalInputMode_OnlySalesReceipt {
            get {
                return ResourceManager.GetString("Enum_ElectronicJournalInputMode_OnlySalesReceipt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the EntryType Enum (Button)
        /// </summary>
        public static string Enum_EntryType {
            get {
                return ResourceManager.GetString("Enum_EntryType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the EntryType Enum (Button)
        /// </summary>
        public static string Enum_EntryType_Button {
            get {
                return ResourceManager.GetString("Enum_EntryType_Button", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the EntryType Enum (ManualEntry)
        /// </summary>
        public static string Enum_EntryType_ManualEntry {
            get {
                return ResourceManager.GetString("Enum_EntryType_ManualEntry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the EuropeanRoundingEffect Enum (AllMedia)
        /// </summary>
        public static string Enum_EuropeanRoundingEffect {
            get {
                return ResourceManager.GetString("Enum_EuropeanRoundingEffect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the EuropeanRoundingEffect Enum (AllMedia)
        /// </summary>
        public static string Enum_EuropeanRoundingEffect_AllMedia {
            get {
                return ResourceManager.GetString("Enum_EuropeanRoundingEffect_AllMedia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the EuropeanRoundingEffect Enum (CashOnly)
        /// </summary>
        public static string Enum_EuropeanRoundingEffect_CashOnly {
            get {
                return ResourceManager.GetString("Enum_EuropeanRoundingEffect_CashOnly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the EuropeanRoundingMode Enum (DanishRounding)
        /// </summary>
        public static string Enum_EuropeanRoundingMode {
            get {
                return ResourceManager.GetString("Enum_EuropeanRoundingMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the EuropeanRoundingMode Enum (DanishRounding)
        /// </summary>
        public static string Enum_EuropeanRoundingMode_DanishRounding {
            get {
                return ResourceManager.GetString("Enum_EuropeanRoundingMode_DanishRounding", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the EuropeanRoundingMode Enum (NoEuropeanRounding)
        /// </summary>
        public static string Enum_EuropeanRoundingMode_NoEuropeanRounding {
            get {
                return ResourceManager.GetString("Enum_EuropeanRoundingMode_NoEuropeanRounding", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the EuropeanRoundingMode Enum (SwitzerlandRounding)
        /// </summary>
        public static string Enum_EuropeanRoundingMode_SwitzerlandRounding {
            get {
                return ResourceManager.GetString("Enum_EuropeanRoundingMode_SwitzerlandRounding", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the ExportFileFormat Enum (BinExport)
        /// </summary>
        public static string Enum_ExportFileFormat {
            get {
                return ResourceManager.GetString("Enum_ExportFileFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the ExportFileFormat Enum (BinExport)
        /// </summary>
        public static string Enum_ExportFileFormat_BinExport {
            get {
                return ResourceManager.GetString("Enum_ExportFileFormat_BinExport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the ExportFileFormat Enum (BonStyle)
        /// </summary>
        public static string Enum_ExportFileFormat_BonStyle {
            get {
                return ResourceManager.GetString("Enum_ExportFileFormat_BonStyle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the ExportFileFormat Enum (ECRPackage)
        /// </summary>
        public static string Enum_ExportFileFormat_ECRPackage {
            get {
                return ResourceManager.GetString("Enum_ExportFileFormat_ECRPackage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the ExportFileFormat Enum (ECRPackageSmall)
        /// </summary>
        public static string Enum_ExportFileFormat_ECRPackageSmall {
            get {
                return ResourceManager.GetString("Enum_ExportFileFormat_ECRPackageSmall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the ExportFileFormat Enum (Excel)
        /// </summary>
        public static string Enum_ExportFileFormat_Excel {
            get {
                return ResourceManager.GetString("Enum_ExportFileFormat_Excel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the ExportFileFormat Enum (IDEA)
        /// </summary>
        public static string Enum_ExportFileFormat_IDEA {
            get {
                return ResourceManager.GetString("Enum_ExportFileFormat_IDEA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the ExportFileFormat Enum (Txt)
        /// </summary>
        public static string Enum_ExportFileFormat_Txt {
            get {
                return ResourceManager.GetString("Enum_ExportFileFormat_Txt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the FeedbackMedium Enum (MailClient)
        /// </summary>
        public static string Enum_FeedbackMedium {
            get {
                return ResourceManager.GetString("Enum_FeedbackMedium", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the FeedbackMedium Enum (MailClient)
        /// </summary>
        public static string Enum_FeedbackMedium_MailClient {
            get {
                return ResourceManager.GetString("Enum_FeedbackMedium_MailClient", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the FeedbackMedium Enum (Smtp)
        /// </summary>
        public static string Enum_FeedbackMedium_Smtp {
            get {
                return ResourceManager.GetString("Enum_FeedbackMedium_Smtp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the FeedbackType Enum (BugReport)
        /// </summary>
        public static string Enum_FeedbackType {
            get {
                return ResourceManager.GetString("Enum_FeedbackType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the FeedbackType Enum (BugReport)
        /// </summary>
        public static string Enum_FeedbackType_BugReport {
            get {
                return ResourceManager.GetString("Enum_FeedbackType_BugReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the FeedbackType Enum (FeatureRequest)
        /// </summary>
        public static string Enum_FeedbackType_FeatureRequest {
            get {
                return ResourceManager.GetString("Enum_FeedbackType_FeatureRequest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the FeedbackType Enum (GeneralQuestion)
        /// </summary>
        public static string Enum_FeedbackType_GeneralQuestion {
            get {
                return ResourceManager.GetString("Enum_FeedbackType_GeneralQuestion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the FeedbackType Enum (Improvement)
        /// </summary>
        public static string Enum_FeedbackType_Improvement {
            get {
                return ResourceManager.GetString("Enum_FeedbackType_Improvement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the FileTransferDirection Enum (Incoming)
        /// </summary>
        public static string Enum_FileTransferDirection {
            get {
                return ResourceManager.GetString("Enum_FileTransferDirection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the FileTransferDirection Enum (Incoming)
        /// </summary>
        public static string Enum_FileTransferDirection_Incoming {
            get {
                return ResourceManager.GetString("Enum_FileTransferDirection_Incoming", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the FileTransferDirection Enum (IncomingAndOutgoing)
        /// </summary>
        public static string Enum_FileTransferDirection_IncomingAndOutgoing {
            get {
                return ResourceManager.GetString("Enum_FileTransferDirection_IncomingAndOutgoing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the FileTransferDirection Enum (Outgoing)
        /// </summary>
        public static string Enum_FileTransferDirection_Outgoing {
            get {
                return ResourceManager.GetString("Enum_FileTransferDirection_Outgoing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the FileTransferDirection Enum (SaveOnly)
        /// </summary>
        public static string Enum_FileTransferDirection_SaveOnly {
            get {
                return ResourceManager.GetString("Enum_FileTransferDirection_SaveOnly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the FilterType Enum (ByBonNumber)
        /// </summary>
        public static string Enum_FilterType {
            get {
                return ResourceManager.GetString("Enum_FilterType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the FilterType Enum (ByBonNumber)
        /// </summary>
        public static string Enum_FilterType_ByBonNumber {
            get {
                return ResourceManager.GetString("Enum_FilterType_ByBonNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the FilterType Enum (ByDate)
        /// </summary>
        public static string Enum_FilterType_ByDate {
            get {
                return ResourceManager.GetString("Enum_FilterType_ByDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the FilterType Enum (FilterOff)
        /// </summary>
        public static string Enum_FilterType_FilterOff {
            get {
                return ResourceManager.GetString("Enum_FilterType_FilterOff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the FontSize Enum (NormalSize)
        /// </summary>
        public static string Enum_FontSize {
            get {
                return ResourceManager.GetString("Enum_FontSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the FontSize Enum (NormalSize)
        /// </summary>
        public static string Enum_FontSize_NormalSize {
            get {
                return ResourceManager.GetString("Enum_FontSize_NormalSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the FontSize Enum (SmallSize)
        /// </summary>
        public static string Enum_FontSize_SmallSize {
            get {
                return ResourceManager.GetString("Enum_FontSize_SmallSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the ForeignCurrency Enum (Domestic)
        /// </summary>
        public static string Enum_ForeignCurrency {
            get {
                return ResourceManager.GetString("Enum_ForeignCurrency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the ForeignCurrency Enum (Domestic)
        /// </summary>
        public static string Enum_ForeignCurrency_Domestic {
            get {
                return ResourceManager.GetString("Enum_ForeignCurrency_Domestic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the ForeignCurrency Enum (ForeignCurrency1)
        /// </summary>
        public static string Enum_ForeignCurrency_ForeignCurrency1 {
            get {
                return ResourceManager.GetString("Enum_ForeignCurrency_ForeignCurrency1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the ForeignCurrency Enum (ForeignCurrency2)
        /// </summary>
        public static string Enum_ForeignCurrency_ForeignCurrency2 {
            get {
                return ResourceManager.GetString("Enum_ForeignCurrency_ForeignCurrency2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the ForeignCurrency Enum (ForeignCurrency3)
        /// </summary>
        public static string Enum_ForeignCurrency_ForeignCurrency3 {
            get {
                return ResourceManager.GetString("Enum_ForeignCurrency_ForeignCurrency3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the ForeignCurrency Enum (ForeignCurrency4)
        /// </summary>
        public static string Enum_ForeignCurrency_ForeignCurrency4 {
            get {
                return ResourceManager.GetString("Enum_ForeignCurrency_ForeignCurrency4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the FractionRoundingMode Enum (RoundDown)
        /// </summary>
        public static string Enum_FractionRoundingMode {
            get {
                return ResourceManager.GetString("Enum_FractionRoundingMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the FractionRoundingMode Enum (RoundDown)
        /// </summary>
        public static string Enum_FractionRoundingMode_RoundDown {
            get {
                return ResourceManager.GetString("Enum_FractionRoundingMode_RoundDown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the FractionRoundingMode Enum (RoundOff)
        /// </summary>
        public static string Enum_FractionRoundingMode_RoundOff {
            get {
                return ResourceManager.GetString("Enum_FractionRoundingMode_RoundOff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the FractionRoundingMode Enum (RoundUp)
        /// </summary>
        public static string Enum_FractionRoundingMode_RoundUp {
            get {
                return ResourceManager.GetString("Enum_FractionRoundingMode_RoundUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the FunctionClassificationType Enum (All)
        /// </summary>
        public static string Enum_FunctionClassificationType {
            get {
                return ResourceManager.GetString("Enum_FunctionClassificationType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the FunctionClassificationType Enum (All)
        /// </summary>
        public static string Enum_FunctionClassificationType_All {
            get {
                return ResourceManager.GetString("Enum_FunctionClassificationType_All", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the FunctionClassificationType Enum (Cancel)
        /// </summary>
        public static string Enum_FunctionClassificationType_Cancel {
            get {
                return ResourceManager.GetString("Enum_FunctionClassificationType_Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the FunctionClassificationType Enum (Change)
        /// </summary>
        public static string Enum_FunctionClassificationType_Change {
            get {
                return ResourceManager.GetString("Enum_FunctionClassificationType_Change", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the FunctionClassificationType Enum (Currency)
        /// </summary>
        public static string Enum_FunctionClassificationType_Currency {
            get {
                return ResourceManager.GetString("Enum_FunctionClassificationType_Currency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the FunctionClassificationType Enum (DirectBooking)
        /// </summary>
        public static string Enum_FunctionClassificationType_DirectBooking {
            get {
                return ResourceManager.GetString("Enum_FunctionClassificationType_DirectBooking", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the FunctionClassificationType Enum (Discount)
        /// </summary>
        public static string Enum_FunctionClassificationType_Discount {
            get {
                return ResourceManager.GetString("Enum_FunctionClassificationType_Discount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the FunctionClassificationType Enum (Information)
        /// </summary>
        public static string Enum_FunctionClassificationType_Information {
            get {
                return ResourceManager.GetString("Enum_FunctionClassificationType_Information", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the FunctionClassificationType Enum (KeyboardLevelShift)
        /// </summary>
        public static string Enum_FunctionClassificationType_KeyboardLevelShift {
            get {
                return ResourceManager.GetString("Enum_FunctionClassificationType_KeyboardLevelShift", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the FunctionClassificationType Enum (Lists)
        /// </summary>
        public static string Enum_FunctionClassificationType_Lists {
            get {
                return ResourceManager.GetString("Enum_FunctionClassificationType_Lists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the FunctionClassificationType Enum (Navigation)
        /// </summary>
        public static string Enum_FunctionClassificationType_Navigation {
            get {
                return ResourceManager.GetString("Enum_FunctionClassificationType_Navigation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the FunctionClassificationType Enum (Other)
        /// </summary>
        public static string Enum_FunctionClassificationType_Other {
            get {
                return ResourceManager.GetString("Enum_FunctionClassificationType_Other", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the FunctionClassificationType Enum (PayInOut)
        /// </summary>
        public static string Enum_FunctionClassificationType_PayInOut {
            get {
                return ResourceManager.GetString("Enum_FunctionClassificationType_PayInOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the FunctionClassificationType Enum (PaymentType)
        /// </summary>
        public static string Enum_FunctionClassificationType_PaymentType {
            get {
                return ResourceManager.GetString("Enum_FunctionClassificationType_PaymentType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the FunctionClassificationType Enum (PriceLevelShift)
        /// </summary>
        public static string Enum_FunctionClassificationType_PriceLevelShift {
            get {
                return ResourceManager.GetString("Enum_FunctionClassificationType_PriceLevelShift", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the FunctionClassificationType Enum (TableFunction)
        /// </summary>
        public static string Enum_FunctionClassificationType_TableFunction {
            get {
                return ResourceManager.GetString("Enum_FunctionClassificationType_TableFunction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the FunctionClassificationType Enum (Tip)
        /// </summary>
        public static string Enum_FunctionClassificationType_Tip {
            get {
                return ResourceManager.GetString("Enum_FunctionClassificationType_Tip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the FunctionType Enum (DepartmentFix)
        /// </summary>
        public static string Enum_FunctionType {
            get {
                return ResourceManager.GetString("Enum_FunctionType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the needed Value for the FunctionType Enum (DepartmentFix)
        /// </summary>
        public static string Enum_FunctionType_DepartmentFix {
            get {
                return ResourceManager.GetString("Enum_FunctionType_DepartmentFix", resourceCulture);
            }
        }
    }
}
