namespace MDMS_Core.Service.Configuration
{
    using MDMS_Common.DTO.Cashregister;

    /// <summary>
    /// Which stored configurations to load: source, register and how many at most.
    /// </summary>
    public class LoadConfigurationParameter
    {
        public ConfigurationSource ConfigurationSource { get; set; }

        public int MaxResults { get; set; }

        public CashRegister CashRegister { get; set; }
    }
}
