using System.Collections.Generic;

namespace MDMS_Common.DTO.Configuration.System.TaxConfig
{
    /// <summary>
    /// A tax rate table in the register's order.
    /// </summary>
    public class TaxrateList : List<TaxRate>
    {
    }
}
