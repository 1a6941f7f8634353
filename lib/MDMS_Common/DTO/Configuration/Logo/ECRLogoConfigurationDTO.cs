namespace MDMS_Common.DTO.Configuration.Logo
{
    /// <summary>
    /// The logo part of a register's programming: the graphical receipt header and footer.
    /// </summary>
    public class ECRLogoConfigurationDTO
    {
        public ECRLogoConfigurationDTO()
        {
            HeaderLogo = new ECRLogoDTO();
            FooterLogo = new ECRLogoDTO();
        }

        public ECRLogoDTO HeaderLogo { get; set; }
        public ECRLogoDTO FooterLogo { get; set; }
    }
}
