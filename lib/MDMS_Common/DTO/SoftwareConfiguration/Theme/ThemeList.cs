using System.Collections.Generic;

namespace MDMS_Common.DTO.SoftwareConfiguration.Theme
{
    /// <summary>
    /// The themes the program offers.
    /// </summary>
    public class ThemeList : List<ThemeDTO>
    {
    }
}
