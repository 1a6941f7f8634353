/*
 * Flattens a library CashregisterModel and its metadata into one object, adding the firmware and
 * keyboard chosen for one register. The copying constructor first runs the empty one so both lists
 * are never null. When metadata exists, it then replaces them with the metadata's own list
 * instances. The two Specified checks report whether those choices are made.
 */
using Common_Journal.General.Enumerals;
using Helper_Versioning.DataTypes;
using MDMS_Common.DTO.Cashregister.ExternalTools;
using MDMS_Common.DTO.Cashregister.KeyboardType;

namespace MDMS_Common.DTO.Cashregister
{
    /// <summary>
    /// A register model in the form the loader wizard works with: the library's choices plus the firmware and
    /// keyboard chosen for one register.
    /// </summary>
    public class ECRModelDTO
    {
        public ECRModelDTO()
        {
            AvailableFirmware = new SoftwareVersionNumberList();
            AvailableKeyboardTypes = new KeyboardTypeList();
        }

        /// <summary>
        /// The library's model with its metadata (if any) in this form.
        /// </summary>
        public ECRModelDTO(MDMS_Common.DTO.Cashregister.ECRModel.CashregisterModel pModel)
            : this()
        {
            AsEnum = pModel.ModelName;
            // The model holds a KeyboardMetadata; KeyboardTypeDTO's implicit operator turns it
            // into a new KeyboardTypeDTO, or null when the model has no keyboard.
            KeyboardType = pModel.KeyboardType;
            // Without metadata, Manufacturer and HasSerialInterface keep their defaults,
            // ProgrammingTool stays null and both lists stay empty.
            if (pModel.Metadata != null)
            {
                Manufacturer = pModel.Metadata.Manufacturer;
                // This is the same list instance as the metadata's, so adding firmware here also
                // changes the library model.
                AvailableFirmware = pModel.Metadata.AvailableFirmware;
                AvailableKeyboardTypes = pModel.Metadata.AvailableKeyboardTypes;
                ProgrammingTool = pModel.Metadata.ProgrammingTool;
                HasSerialInterface = pModel.Metadata.HasSerialInterface;
            }
        }

        public Common_Journal.General.Enumerals.Manufacturer Manufacturer { get; set; }

        public Common_Journal.General.Enumerals.ECRModel AsEnum { get; set; }

        public SoftwareVersionNumberList AvailableFirmware { get; set; }

        /// <summary>
        /// The firmware chosen for the register; it is null until chosen, which FirmwareSpecified
        /// reports.
        /// </summary>
        public SoftwareVersionNumber SoftwareVersionNumber { get; set; }

        public KeyboardTypeList AvailableKeyboardTypes { get; set; }

        public KeyboardTypeDTO KeyboardType { get; set; }

        public ExternalProgrammingToolDTO ProgrammingTool { get; set; }

        public bool HasSerialInterface { get; set; }

        public bool FirmwareSpecified()
        {
            return SoftwareVersionNumber != null;
        }

        public bool KeyboardTypeSpecified()
        {
            // Null and NOT_SPECIFIED both count as "no keyboard chosen", so a DTO copied from a
            // model with a null KeyboardType gives false.
            return KeyboardType != null && KeyboardType.KeyboardKeyType != KeyboardKeyType.NOT_SPECIFIED;
        }

        public override string ToString()
        {
            return AsEnum.ToString();
        }
    }
}
