using System;

namespace MDMS_Common.DTO.ConfigurationTypes
{
    using MDMS_Common.DTO.Cashregister;

    /// <summary>
    /// A register configuration of the older register record: when it was made and whose it is.
    /// </summary>
    public class ECRConfigurationDTO
    {
        public DateTime CreationDate { get; set; }

        public CashRegister BelongsToCashregister { get; set; }
    }
}
