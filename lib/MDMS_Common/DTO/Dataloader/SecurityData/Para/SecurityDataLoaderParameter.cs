using MDMS_Common.DTO.Dataloader.General.Parameter;

namespace MDMS_Common.DTO.Dataloader.SecurityData.Para
{
    /// <summary>
    /// The storages (TSEs) the security data are loaded from.
    /// </summary>
    public class SecurityDataLoaderParameter : ADataloaderParameter
    {
    }
}
