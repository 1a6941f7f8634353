using System.Collections.Generic;
using MDMS_Common.DTO.Configuration;

namespace MDMS_Common.DTO.ConfigurationTypes
{
    /// <summary>
    /// The department part of an older register configuration: departments and their groups.
    /// </summary>
    public class ECRDepartmentConfigurationDTO
    {
        public List<DepartmentDTO> Departments { get; set; }

        public List<DepartmentGroupDTO> DepartmentGroups { get; set; }
    }
}
