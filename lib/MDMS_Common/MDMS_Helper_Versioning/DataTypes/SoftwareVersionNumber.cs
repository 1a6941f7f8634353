namespace MDMS_Helper_Versioning.DataTypes
{
    /// <summary>
    /// The version number of Helper_Versioning.DataTypes under the namespace name this part of the code uses.
    /// </summary>
    public class SoftwareVersionNumber : global::Helper_Versioning.DataTypes.SoftwareVersionNumber
    {
        public SoftwareVersionNumber()
        {
        }

        public SoftwareVersionNumber(int pMajor, int pMinor, int pBuild = 0, int pRevision = 0)
            : base(pMajor, pMinor, pBuild, pRevision)
        {
        }
    }
}
