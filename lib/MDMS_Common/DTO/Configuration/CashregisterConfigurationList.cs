using System.Collections.Generic;

namespace MDMS_Common.DTO.Configuration
{
    /// <summary>
    /// A list of register programmings, e.g. the stored configurations of one register.
    /// </summary>
    public class CashregisterConfigurationList : List<CashregisterConfiguration>
    {
    }
}
