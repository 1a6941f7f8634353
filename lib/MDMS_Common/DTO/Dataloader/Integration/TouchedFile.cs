using Common_Journal.General;

namespace MDMS_Common.DTO.Dataloader.Integration
{
    /// <summary>
    /// A journal file of the local store an integration writes, updates or leaves out.
    /// </summary>
    public class TouchedFile
    {
        public string FilePath { get; set; }

        /// <summary>Size in bytes.</summary>
        public long FileSize { get; set; }

        public JournalFileUpdateAction UpdateAction { get; set; }
    }
}
