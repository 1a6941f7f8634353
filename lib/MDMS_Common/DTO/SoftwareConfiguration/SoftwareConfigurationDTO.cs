namespace MDMS_Common.DTO.SoftwareConfiguration
{
    using MDMS_Common.DTO.System;

    /// <summary>
    /// The settings of the program a user changes, with the information on the running program.
    /// </summary>
    public class SoftwareConfigurationDTO
    {
        public SoftwareConfigurationDTO()
        {
            SoftwareInformation = new SoftwareInformationDTO();
        }

        public SoftwareInformationDTO SoftwareInformation { get; set; }

        /// <summary>Name of the chosen theme.</summary>
        public string ThemeName { get; set; }
    }
}
