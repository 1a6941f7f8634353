/*
 * Holds a four-part version number that Parse reads from text, the shared comparer orders, and
 * ToString writes back as text, which the JSON converter uses in both directions. Equals rests on
 * the comparer, and GetHashCode combines the same four parts, so equal numbers hash alike. The
 * parts are settable, so a number used as a dictionary key must not be changed while it is stored.
 */
using System;
using System.Text.Json.Serialization;
using Helper_Versioning.Comparer;

namespace Helper_Versioning.DataTypes
{
    /// <summary>
    /// A version number Major.Minor.Build.Revision of the program or of a register firmware.
    /// MDMS_Helper_Versioning.DataTypes.SoftwareVersionNumber is the same type under the other namespace name.
    /// </summary>
    [JsonConverter(typeof(SoftwareVersionNumberJsonConverter))]
    public class SoftwareVersionNumber : IComparable<SoftwareVersionNumber>
    {
        #region constructor
        public SoftwareVersionNumber()
        {
        }

        public SoftwareVersionNumber(int pMajor, int pMinor, int pBuild = 0, int pRevision = 0)
        {
            Major = pMajor;
            Minor = pMinor;
            Build = pBuild;
            Revision = pRevision;
        }
        #endregion

        #region public properties
        public int Major { get; set; }

        public int Minor { get; set; }

        public int Build { get; set; }

        public int Revision { get; set; }
        #endregion

        #region public member
        /// <summary>
        /// Reads "1", "1.2", "1.2.3" or "1.2.3.4"; missing parts are 0. Anything else gives null.
        /// </summary>
        public static SoftwareVersionNumber Parse(string pVersion)
        {
            if (string.IsNullOrWhiteSpace(pVersion))
            {
                return null;
            }
            string[] lParts = pVersion.Trim().Split('.');
            // More than four dot-separated parts is refused: "1.2.3.4.5" gives null.
            if (lParts.Length > 4)
            {
                return null;
            }
            // Slots beyond the parts read keep their default 0, so "1.2" becomes 1.2.0.0.
            int[] lNumbers = new int[4];
            for (int i = 0; i < lParts.Length; i++)
            {
                // int.TryParse refuses empty parts, as in "1..2", and values beyond the int range.
                // A negative part such as "-1" parses but is refused by the second check.
                if (!int.TryParse(lParts[i], out lNumbers[i]) || lNumbers[i] < 0)
                {
                    return null;
                }
            }
            return new SoftwareVersionNumber(lNumbers[0], lNumbers[1], lNumbers[2], lNumbers[3]);
        }

        public int CompareTo(SoftwareVersionNumber pOther)
        {
            return SoftwareVersionNumberComparer.Instance.Compare(this, pOther);
        }

        public override bool Equals(object pObj)
        {
            // The test uses is, not the exact type, so an instance of the derived namespace type
            // equals a base instance with the same parts.
            return pObj is SoftwareVersionNumber && CompareTo((SoftwareVersionNumber)pObj) == 0;
        }

        public override int GetHashCode()
        {
            return HashCode.Combine(Major, Minor, Build, Revision);
        }

        public override string ToString()
        {
            return Major + "." + Minor + "." + Build + "." + Revision;
        }
        #endregion
    }
}
