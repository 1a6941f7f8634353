/*
 * Gives version numbers a total order through one shared instance, which
 * SoftwareVersionNumber.CompareTo and Equals both use, so equal there means all four parts match.
 */
using System.Collections.Generic;
using Helper_Versioning.DataTypes;

namespace Helper_Versioning.Comparer
{
    /// <summary>
    /// Orders version numbers by Major, Minor, Build, Revision; null comes first.
    /// </summary>
    public class SoftwareVersionNumberComparer : IComparer<SoftwareVersionNumber>
    {
        public static readonly SoftwareVersionNumberComparer Instance = new SoftwareVersionNumberComparer();

        public int Compare(SoftwareVersionNumber pX, SoftwareVersionNumber pY)
        {
            // The same reference, including two nulls, counts as equal before either null check
            // runs.
            if (ReferenceEquals(pX, pY)) return 0;
            if (pX == null) return -1;
            if (pY == null) return 1;
            int lResult = pX.Major.CompareTo(pY.Major);
            if (lResult == 0) lResult = pX.Minor.CompareTo(pY.Minor);
            if (lResult == 0) lResult = pX.Build.CompareTo(pY.Build);
            if (lResult == 0) lResult = pX.Revision.CompareTo(pY.Revision);
            return lResult;
        }
    }
}
