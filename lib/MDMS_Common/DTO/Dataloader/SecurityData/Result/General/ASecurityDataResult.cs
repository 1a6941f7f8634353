using Common_Journal.JournalModels.SecurityData.BSITar;
using MDMS_Common.DTO.Dataloader.General;

namespace MDMS_Common.DTO.Dataloader.SecurityData.Result.General
{
    /// <summary>
    /// Security data of a TSE: the export archive (BSI TAR) that holds the register journals.
    /// </summary>
    public abstract class ASecurityDataResult : ADataloaderResult
    {
        public BsiTar TarContainer { get; set; }
    }
}
