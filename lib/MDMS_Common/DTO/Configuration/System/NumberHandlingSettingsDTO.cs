/*
 * Holds the register's rounding, symbol and decimal settings as enum-typed properties with no
 * logic or checks between them.
 */
using MDMS_Common.Enum.ECRConfigurationSwitches;

namespace MDMS_Common.DTO.Configuration.System
{
    /// <summary>
    /// Number handling: rounding, symbols and decimal places (DecimalPointPosition is the number of decimals).
    /// </summary>
    public class NumberHandlingSettingsDTO
    {
        public EuropeanRoundingMode EuropeanRoundingMode { get; set; }
        public EuropeanRoundingEffect EuropeanRoundingEffect { get; set; }
        public FractionRoundingMode FractionRoundingMode { get; set; }
        public MultiplicationSymbol MultiplicationSymbol { get; set; }
        public UnitPriceSymbol UnitPriceSymbol { get; set; }
        public CurrencySymbol CurrencySymbol { get; set; }
        public DivisionSymbol AmountDevisionSymbol { get; set; }
        /// <summary>
        /// Holds an enum, not a plain count, so the number of decimals is limited to the values
        /// DecimalPointPosition defines.
        /// </summary>
        public DecimalPointPosition DecimalPointPosition { get; set; }
        public DecimalPointSymbol DecimalPointSymbol { get; set; }
    }
}
