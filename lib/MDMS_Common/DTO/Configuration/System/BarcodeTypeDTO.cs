using MDMS_Common.Enum.ECRConfigurationSwitches;

namespace MDMS_Common.DTO.Configuration.System
{
    /// <summary>
    /// One in-store barcode type: prefix digit, length of the item code, what the data part holds.
    /// </summary>
    public class BarcodeTypeDTO
    {
        public int Number { get; set; }
        public BarCodePrefix Prefix { get; set; }
        public int CodeNumber { get; set; }
        public InformationType InformationType { get; set; }
        public YesNo CheckDigit { get; set; }
        public int Multiplication { get; set; }
    }
}
