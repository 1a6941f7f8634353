using System.Collections.Generic;
using MDMS_Common.Enum.ECRConfigurationSwitches;

namespace MDMS_Common.DTO.Configuration.System
{
    /// <summary>
    /// Charge/discount settings: the range of the rates and the percent and plus/minus keys.
    /// </summary>
    public class ChargeDiscountKeySettingsDTO
    {
        public ChargeDiscountKeySettingsDTO()
        {
            PercentKeys = new List<PercentKeyDTO>();
            PlusMinusKeys = new List<PlusMinusKeyDTO>();
        }

        public ChargeDiscountRange RateRange { get; set; }
        public List<PercentKeyDTO> PercentKeys { get; set; }
        public List<PlusMinusKeyDTO> PlusMinusKeys { get; set; }
    }

    /// <summary>
    /// A percent key: its rate (decimals removed), whether it charges or discounts, and on what.
    /// </summary>
    public class PercentKeyDTO
    {
        public int Number { get; set; }
        public int Rate { get; set; }
        public ChargeDiscount Sign { get; set; }
        public ChargeDiscountScope Scope { get; set; }
    }

    /// <summary>
    /// A plus/minus key: its fixed amount (decimals removed) and sign.
    /// </summary>
    public class PlusMinusKeyDTO
    {
        public int Number { get; set; }
        public int Price { get; set; }
        public PlusMinus Sign { get; set; }
    }
}
