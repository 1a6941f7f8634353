namespace MDMS_Helper_Versioning.DataTypes
{
    /// <summary>
    /// Release stages of the program.
    /// </summary>
    public static class SoftwareRelease
    {
        public enum ReleaseStadium
        {
            Alpha,
            Beta,
            Release
        }
    }
}
