namespace MDMS_Common.DTO.Configuration.Department
{
    /// <summary>
    /// The department part of a register's programming: departments and department groups.
    /// </summary>
    public class CashregisterDepartmerntConfiguration
    {
        public CashregisterDepartmerntConfiguration()
        {
            Departments = new DepartmentList();
            DepartmentGroups = new DepartmentGroupList();
        }

        public DepartmentList Departments { get; set; }
        public DepartmentGroupList DepartmentGroups { get; set; }
    }
}
