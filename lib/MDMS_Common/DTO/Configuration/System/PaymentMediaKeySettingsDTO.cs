using System.Collections.Generic;
using MDMS_Common.Enum.ECRConfigurationSwitches;

namespace MDMS_Common.DTO.Configuration.System
{
    /// <summary>
    /// The register's payment media keys.
    /// </summary>
    public class PaymentMediaKeySettingsDTO
    {
        public PaymentMediaKeySettingsDTO()
        {
            PaymentMediaKeys = new List<PaymentMediaKeyDTO>();
        }

        public List<PaymentMediaKeyDTO> PaymentMediaKeys { get; set; }
    }

    /// <summary>
    /// One payment media key: its name and how the register handles a payment with it.
    /// </summary>
    public class PaymentMediaKeyDTO
    {
        public int Number { get; set; }
        public PaymentMediaKeyType Type { get; set; }
        public string Name { get; set; }
        public YesNo OpenDrawer { get; set; }
        public YesNo AmountTenderCompulsory { get; set; }
        public YesNo SubtotalCompulsory { get; set; }
        public YesNo ChangeAllowed { get; set; }
        /// <summary>Highest amount the key accepts (decimals removed); 0 is no limit.</summary>
        public int Halo { get; set; }
    }
}
