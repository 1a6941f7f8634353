using MDMS_Common.DTO.Dataloader.SecurityData.Result.General;

namespace MDMS_Common.DTO.Dataloader.SecurityData.Result
{
    /// <summary>
    /// The export of a TSE (its BSI TAR).
    /// </summary>
    public class TSESecurityDataResult : ASecurityDataResult
    {
    }
}
