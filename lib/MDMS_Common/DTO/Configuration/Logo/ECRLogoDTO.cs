namespace MDMS_Common.DTO.Configuration.Logo
{
    /// <summary>
    /// A receipt logo: the path of its bitmap file.
    /// </summary>
    public class ECRLogoDTO
    {
        public string Filename { get; set; }
    }
}
