namespace MDMS_Common.DTO.System
{
    using MDMS_Helper_Versioning.DataTypes;

    /// <summary>
    /// Version, release stage and variant of the running program.
    /// </summary>
    public class SoftwareInformationDTO
    {
        public global::Helper_Versioning.DataTypes.SoftwareVersionNumber Version { get; set; }

        public SoftwareRelease.ReleaseStadium Stadium { get; set; }

        public ProductVariant ProductVariant { get; set; }

        public override string ToString()
        {
            return "MDMS " + ProductVariant + " " + Version + " (" + Stadium + ")";
        }
    }
}
