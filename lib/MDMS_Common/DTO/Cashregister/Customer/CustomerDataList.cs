using System.Collections.Generic;

namespace MDMS_Common.DTO.Cashregister.Customer
{
    /// <summary>
    /// The customer data periods of a register.
    /// </summary>
    public class CustomerDataList : List<CustomerData>
    {
        /// <summary>
        /// The current period (the last one); a list without periods gets an open one. Set
        /// replaces the current period.
        /// </summary>
        public CustomerData Current
        {
            get
            {
                if (Count == 0)
                {
                    Add(new CustomerData());
                }
                return this[Count - 1];
            }
            set
            {
                if (Count == 0)
                {
                    Add(value);
                }
                else
                {
                    this[Count - 1] = value;
                }
            }
        }
    }
}
