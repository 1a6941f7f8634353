using System.Collections.Generic;

namespace MDMS_Common.DTO.Cashregister.Customer
{
    /// <summary>
    /// The customer data periods of a register.
    /// </summary>
    public class CustomerDataList : List<CustomerData>
    {
    }
}
