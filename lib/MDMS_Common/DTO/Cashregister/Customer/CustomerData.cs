using System;

namespace MDMS_Common.DTO.Cashregister.Customer
{
    /// <summary>
    /// The customer a register belongs to during one period.
    /// </summary>
    public class CustomerData
    {
        public CustomerData()
        {
            Location = new LocationDTO();
            StartDate = DateTime.Now;
            EndDate = DateTime.Now;
        }

        public string Name { get; set; }

        public string TaxID { get; set; }

        public LocationDTO Location { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        /// <summary>False while the period is open (EndDate not in force).</summary>
        public bool EndDateActive { get; set; }

        public override string ToString()
        {
            return Name ?? string.Empty;
        }
    }
}
