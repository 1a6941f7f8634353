using MDMS_Common.DTO.Cashregister.KeyboardType;

namespace MDMS_Common.DTO.Cashregister.ECRModel
{
    /// <summary>
    /// A register model of the model library, or the model of a stored register.
    /// </summary>
    public class CashregisterModel
    {
        public CashregisterModel()
        {
            Metadata = new CashregisterModelMetadata();
        }

        public Common_Journal.General.Enumerals.ECRModel ModelName { get; set; }

        /// <summary>The keyboard of the register; null while not known.</summary>
        public KeyboardMetadata KeyboardType { get; set; }

        public CashregisterModelMetadata Metadata { get; set; }

        public override string ToString()
        {
            return ModelName.ToString();
        }
    }
}
