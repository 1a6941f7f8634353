using MDMS_Common.Enum.ECRConfigurationSwitches;

namespace MDMS_Common.DTO.Configuration.System.ForeignCurrencies
{
    /// <summary>
    /// Foreign currency settings: how exchange rates are applied and the register's currencies.
    /// </summary>
    public class ForeignCurrencyConfiguration
    {
        /// <summary>
        /// Number of foreign currencies a register holds.
        /// </summary>
        public const int NumberOfCurrencies = 4;

        /// <summary>
        /// Starts with the register's four currency slots, empty.
        /// </summary>
        public ForeignCurrencyConfiguration()
        {
            Currencies = new ForeignCurrencyList();
            for (int i = 0; i < NumberOfCurrencies; i++)
            {
                Currencies.Add(new ForeignCurrencyConfig());
            }
        }

        public CalculationMode ForeignCurrencyCalculationMode { get; set; }
        public ForeignCurrencyList Currencies { get; set; }
    }
}
