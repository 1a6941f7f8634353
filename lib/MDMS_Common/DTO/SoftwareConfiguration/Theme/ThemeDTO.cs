namespace MDMS_Common.DTO.SoftwareConfiguration.Theme
{
    /// <summary>
    /// A look of the program: a name and the resource dictionary that holds it.
    /// </summary>
    public class ThemeDTO
    {
        public string Name { get; set; }

        /// <summary>URI of the theme's resource dictionary.</summary>
        public string Source { get; set; }
    }
}
