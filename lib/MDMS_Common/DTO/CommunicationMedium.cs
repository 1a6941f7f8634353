namespace MDMS_Common.DTO
{
    using MDMS_Common.Enum.SoftwareSwitches;

    /// <summary>
    /// A medium a register is reached through.
    /// </summary>
    public class CommunicationMedium
    {
        public ECRCommunicationMedium AsEnum { get; set; }

        public string Name { get; set; }
    }
}
