namespace MDMS_Core.Service.Transfer
{
    using MDMS_Common.DTO.Cashregister;
    using MDMS_Common.Enum.SoftwareSwitches;

    /// <summary>
    /// From which register and medium a configuration is read.
    /// </summary>
    public class ReadConfigurationParameter
    {
        public CashRegister Cashregister { get; set; }

        public ECRCommunicationMedium Medium { get; set; }
    }
}
