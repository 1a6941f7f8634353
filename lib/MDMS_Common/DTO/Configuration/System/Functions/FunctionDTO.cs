namespace MDMS_Common.DTO.Configuration.System.Functions
{
    /// <summary>
    /// A register function (key function): its code on the register, its name (also the
    /// localization key of its caption) and its metadata from the model library.
    /// </summary>
    public class FunctionDTO
    {
        public FunctionDTO() { }

        /// <summary>
        /// Copies pFunction; the metadata, which is shared model data, is taken over as it is.
        /// </summary>
        public FunctionDTO(FunctionDTO pFunction) : this()
        {
            if (pFunction == null)
            {
                return;
            }
            ExternalFunctionCode = pFunction.ExternalFunctionCode;
            FunctionName = pFunction.FunctionName;
            MacroAllowed = pFunction.MacroAllowed;
            FunctionMetadata = pFunction.FunctionMetadata;
        }

        public int ExternalFunctionCode { get; set; }
        public string FunctionName { get; set; }
        /// <summary>Whether the function may be used in a macro.</summary>
        public bool MacroAllowed { get; set; }
        public FunctionMetadataDTO FunctionMetadata { get; set; }
    }
}
