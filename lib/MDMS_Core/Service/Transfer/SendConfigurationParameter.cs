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

        /// <summary>The folder of the medium when the user chose it (a drive); empty: the service finds the medium's folder.</summary>
        public string TargetDirectory { get; set; }
    }
}
