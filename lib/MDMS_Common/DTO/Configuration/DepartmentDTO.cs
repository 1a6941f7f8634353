using System.Windows.Media;
using MDMS_Common.Enum.ECRConfigurationSwitches;

namespace MDMS_Common.DTO.Configuration
{
    /// <summary>
    /// A department as the older configuration view models edit it: the tax rates as slots and
    /// the key colour as a colour.
    /// </summary>
    public class DepartmentDTO
    {
        public long DepartmentID { get; set; }
        public string Name { get; set; }
        public int DepartmentGroupID { get; set; }
        public NormalSingle NormalSingle { get; set; }
        public PositiveNegative PositiveNegative { get; set; }
        public YesNo Hash { get; set; }
        public Halo Halo { get; set; }
        public Halo Lalo { get; set; }
        public TaxRate Taxrate { get; set; }
        public TaxRate TakeOutTaxrate { get; set; }
        public Color DepartmentColor { get; set; }
    }
}
