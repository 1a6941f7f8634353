using MDMS_Common.DTO.Configuration.System.TaxConfig;

namespace MDMS_Common.DTO.Configuration.System.Tax
{
    /// <summary>
    /// Tax settings of the register: its tax rate table.
    /// </summary>
    public class TaxConfigurationDTO
    {
        public TaxConfigurationDTO()
        {
            Taxrates = new TaxrateList();
        }

        public TaxrateList Taxrates { get; set; }
    }
}
