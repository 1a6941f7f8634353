namespace MDMS_Core.Service.Transfer
{
    using MDMS_Common.DTO.Cashregister;
    using MDMS_Common.DTO.Configuration;
    using MDMS_Common.Enum.SoftwareSwitches;

    /// <summary>
    /// Which configuration is sent to which register through which medium.
    /// </summary>
    public class SendConfigurationParameter
    {
        public CashRegister CashRegister { get; set; }

        public CashregisterConfiguration Configuration { get; set; }

        public ECRCommunicationMedium Medium { get; set; }
    }
}
