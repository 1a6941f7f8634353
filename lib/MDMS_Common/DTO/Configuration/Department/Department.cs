/*
 * Holds one department's programming as plain properties with no logic. The alias takes TaxRate
 * from the tax configuration namespace for the two tax-rate properties.
 */
using MDMS_Common.DTO.Configuration.Common;
using MDMS_Common.Enum.ECRConfigurationSwitches;
using TaxRate = MDMS_Common.DTO.Configuration.System.TaxConfig.TaxRate;

namespace MDMS_Common.DTO.Configuration.Department
{
    /// <summary>
    /// One department (Warengruppe) of a register's programming. Price is an integer without
    /// decimal point (12,50 is 1250).
    /// </summary>
    public class Department
    {
        public long DepartmentID { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// A long, not an int, so prices are not capped at int.MaxValue, which in this format is
        /// 21.474.836,47.
        /// </summary>
        public long Price { get; set; }
        public int DepartmentGroupID { get; set; }
        public NormalSingle NormalSingle { get; set; }
        public PositiveNegative PositiveNegative { get; set; }
        public YesNo Hash { get; set; }
        public Halo Halo { get; set; }
        public Halo Lalo { get; set; }
        public PluType DepartmentPluType { get; set; }
        public TaxRate Taxrate { get; set; }
        public TaxRate TakeOutTaxrate { get; set; }
        /// <summary>
        /// Being a struct, an unset colour has A, R, G and B all 0, which is fully transparent.
        /// </summary>
        public ColorValue DepartmentColor { get; set; }
    }
}
