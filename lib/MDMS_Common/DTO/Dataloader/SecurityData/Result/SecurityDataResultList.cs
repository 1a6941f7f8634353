using System.Collections.Generic;
using MDMS_Common.DTO.Dataloader.SecurityData.Result.General;

namespace MDMS_Common.DTO.Dataloader.SecurityData.Result
{
    /// <summary>
    /// The security data found, one entry per TSE export.
    /// </summary>
    public class SecurityDataResultList : List<ASecurityDataResult>
    {
    }
}
