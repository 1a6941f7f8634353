using MDMS_Common.Enum.ECRConfigurationSwitches;

namespace MDMS_Common.DTO.Configuration.Metadata
{
    /// <summary>
    /// How a register model's memory is allocated: the maximum counts of articles and departments,
    /// the text language and the totalizer layout.
    /// </summary>
    public class RamAllocation
    {
        public int MaxNumberPlu { get; set; }
        public int MaxNumberDepartments { get; set; }
        public ECRLanguage Language { get; set; }
        public RamAllocationTotalizer Totalizer { get; set; }
    }
}
