/*
 * Collects the journal files an integration touches and reports on them: whether any exist, those
 * with one update action, their total size and a count per action. The filters, the size sum and
 * ToString skip null entries, while Count and ContainsFiles include them.
 */
using System.Collections.Generic;
using System.Linq;
using Common_Journal.General;

namespace MDMS_Common.DTO.Dataloader.Integration
{
    /// <summary>
    /// The journal files an integration touches.
    /// </summary>
    public class TouchedFileList : List<TouchedFile>
    {
        public TouchedFileList()
        {
        }

        public TouchedFileList(IEnumerable<TouchedFile> pFiles) : base(pFiles)
        {
        }

        public bool ContainsFiles()
        {
            return Count > 0;
        }

        public TouchedFileList GetByType(JournalFileUpdateAction pAction)
        {
            return new TouchedFileList(this.Where(p => p != null && p.UpdateAction == pAction));
        }

        /// <summary>
        /// Sum of the file sizes in bytes.
        /// </summary>
        public long GetTotalFilesize()
        {
            return this.Where(p => p != null).Sum(p => p.FileSize);
        }

        public override string ToString()
        {
            // For two NEW files and one DELETED file this gives "2 neu, 0 aktualisiert, 1
            // entfernt"; each count builds a new filtered list over the whole list.
            return GetByType(JournalFileUpdateAction.NEW).Count + " neu, "
                   + GetByType(JournalFileUpdateAction.UPDATED).Count + " aktualisiert, "
                   + GetByType(JournalFileUpdateAction.DELETED).Count + " entfernt";
        }
    }
}
