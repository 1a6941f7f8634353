using MDMS_Common.DTO.Cashregister;
using MDMS_Common.DTO.Dataloader.Integration;

namespace MDMS_Common.DTO.Dataloader
{
    /// <summary>
    /// The outcome of taking the loader wizard's data into the local store, with the stored register.
    /// </summary>
    public class IntegrationResultDTO : IntegrationResult
    {
        public CashRegister ElectronicCashRegister { get; set; }

        public IntegrationAction IntegrationAction { get; set; }

        public ValidationResultDTO ValidationResult { get; set; }
    }
}
