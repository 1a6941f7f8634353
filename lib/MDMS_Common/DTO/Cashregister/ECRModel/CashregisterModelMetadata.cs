using System.Text.Json.Serialization;
using Common_Journal.General.Enumerals;
using Helper_Versioning.DataTypes;
using MDMS_Common.DTO.Cashregister.Documents;
using MDMS_Common.DTO.Cashregister.ExternalTools;
using MDMS_Common.DTO.Cashregister.KeyboardType;
using MDMS_Common.DTO.Configuration.Metadata;

namespace MDMS_Common.DTO.Cashregister.ECRModel
{
    /// <summary>
    /// What the model library knows of a register model: maker, firmware versions, keyboards, how it is
    /// programmed, its tools and documents.
    /// </summary>
    public class CashregisterModelMetadata
    {
        public CashregisterModelMetadata()
        {
            AvailableFirmware = new SoftwareVersionNumberList();
            AvailableKeyboardTypes = new KeyboardTypeList();
            ExternalToolList = new ExternalToolList();
            Documents = new ECRDocumentList();
        }

        public Common_Journal.General.Enumerals.Manufacturer Manufacturer { get; set; }

        public Common_Journal.General.Enumerals.ECRModel AsEnum { get; set; }

        public SoftwareVersionNumberList AvailableFirmware { get; set; }

        public KeyboardTypeList AvailableKeyboardTypes { get; set; }

        /// <summary>True when the program can program the model at all.</summary>
        public bool IsProgrammable { get; set; }

        /// <summary>True when the program programs the model with its own screens; otherwise ProgrammingTool does.</summary>
        public bool IsProgrammableViaInteralGUI { get; set; }

        public ExternalProgrammingToolDTO ProgrammingTool { get; set; }

        /// <summary>True when the model has a serial interface a configuration can be sent through.</summary>
        public bool HasSerialInterface { get; set; }

        public ExternalToolList ExternalToolList { get; set; }

        public ECRDocumentList Documents { get; set; }

        /// <summary>
        /// What the model allows to be programmed (memory maxima, keyboard, functions). Not stored with a register:
        /// the services attach the current one when they hand out a model.
        /// </summary>
        [JsonIgnore]
        public CashregisterProgrammingMetadata CashregisterFunctionalMetadata { get; set; }
    }
}
