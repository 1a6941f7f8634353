using System.Collections.Generic;

namespace MDMS_Common.DTO.ChangeLog
{
    /// <summary>
    /// The lines of the program's change log.
    /// </summary>
    public class ChangeLogDTO
    {
        public ChangeLogDTO()
        {
            Lines = new List<string>();
        }

        public List<string> Lines { get; set; }
    }
}
