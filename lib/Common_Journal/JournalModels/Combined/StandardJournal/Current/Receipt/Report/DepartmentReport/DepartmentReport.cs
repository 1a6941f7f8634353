/*
 * Models a department report as a list of per-department sales. The constructor starts Items as an
 * empty list so lines can be added directly, though the setter still accepts null.
 */
using System.Collections.Generic;

namespace Common_Journal.JournalModels.Combined.StandardJournal.Current.Receipt.Report.DepartmentReport
{
    /// <summary>
    /// Sales per department.
    /// </summary>
    public class DepartmentReport : AReport
    {
        public DepartmentReport()
        {
            Items = new List<SingleDepartmentReport>();
        }

        public List<SingleDepartmentReport> Items { get; set; }
    }

    /// <summary>
    /// The sales of one department.
    /// </summary>
    public class SingleDepartmentReport
    {
        public int Number { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Count is a decimal and can hold fractional quantities.
        /// </summary>
        public decimal Count { get; set; }

        public decimal Amount { get; set; }
    }
}
