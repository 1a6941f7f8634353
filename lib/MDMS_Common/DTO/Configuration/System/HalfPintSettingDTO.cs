namespace MDMS_Common.DTO.Configuration.System
{
    /// <summary>
    /// Half pint (volume key) setting; the editor passes it through unchanged.
    /// </summary>
    public class HalfPintSettingDTO
    {
    }
}
