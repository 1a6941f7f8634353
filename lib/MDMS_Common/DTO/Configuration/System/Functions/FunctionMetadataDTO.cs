using MDMS_Common.DTO.Configuration.Common;
using MDMS_Common.Enum.AccountingSystem.ECRSystem;

namespace MDMS_Common.DTO.Configuration.System.Functions
{
    /// <summary>
    /// Model data of a register function.
    /// </summary>
    public class FunctionMetadataDTO
    {
        public FunctionClassificationType FunctionClassificationType { get; set; }

        /// <summary>The colour a key with this function shows on the keyboard layout.</summary>
        public ColorValue Color { get; set; }
    }
}
