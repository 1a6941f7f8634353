using System.Collections.Generic;

namespace MDMS_Common.DTO.Configuration.System.ForeignCurrencies
{
    /// <summary>
    /// The register's foreign currencies, in the order of their numbers.
    /// </summary>
    public class ForeignCurrencyList : List<ForeignCurrencyConfig>
    {
    }
}
