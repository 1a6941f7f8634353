using MDMS_Common.DTO.Dataloader.General.Parameter;

namespace MDMS_Common.DTO.Dataloader.CashregisterData.Parameter
{
    /// <summary>
    /// The storages the register journals are loaded from.
    /// </summary>
    public class CashregisterDataLoaderParameter : ADataloaderParameter
    {
    }
}
