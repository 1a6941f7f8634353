using System.Collections.Generic;

namespace MDMS_Common.DTO.Configuration.Department
{
    /// <summary>
    /// The department groups of a configuration.
    /// </summary>
    public class DepartmentGroupList : List<DepartmentGroup>
    {
    }
}
