using MDMS_Common.Enum.ECRConfigurationSwitches;

namespace MDMS_Common.DTO.Configuration.System.ForeignCurrencies
{
    /// <summary>
    /// One foreign currency: its name and exchange rate. ExchangeRate holds the rate with its
    /// decimal places removed; ExchangeRateDecimalPosition says how many there are.
    /// </summary>
    public class ForeignCurrencyConfig
    {
        public string Name { get; set; }
        public int ExchangeRate { get; set; }
        public DecimalPointPositionCurrency ExchangeRateDecimalPosition { get; set; }
    }
}
