using System.Collections.Generic;

namespace Helper_Versioning.DataTypes
{
    /// <summary>
    /// The firmware versions available for a register model.
    /// </summary>
    public class SoftwareVersionNumberList : List<SoftwareVersionNumber>
    {
        public SoftwareVersionNumberList()
        {
        }

        public SoftwareVersionNumberList(IEnumerable<SoftwareVersionNumber> pVersions) : base(pVersions)
        {
        }

        /// <summary>
        /// True when a version equal to pVersion is in the list.
        /// </summary>
        public bool ContainsFirmware(SoftwareVersionNumber pVersion)
        {
            return pVersion != null && Contains(pVersion);
        }
    }
}
