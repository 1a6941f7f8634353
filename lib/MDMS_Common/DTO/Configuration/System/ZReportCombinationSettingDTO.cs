using System.Collections.Generic;

namespace MDMS_Common.DTO.Configuration.System
{
    /// <summary>
    /// One Z-report combination: the numbers of the reports run together.
    /// </summary>
    public class ZReportCombinationSettingDTO
    {
        public ZReportCombinationSettingDTO()
        {
            ReportNumbers = new List<int>();
        }

        public int Number { get; set; }
        public List<int> ReportNumbers { get; set; }
    }
}
