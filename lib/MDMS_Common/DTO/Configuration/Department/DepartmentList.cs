using System.Collections.Generic;

namespace MDMS_Common.DTO.Configuration.Department
{
    /// <summary>
    /// The departments of a configuration; each DepartmentID is held once.
    /// </summary>
    public class DepartmentList : List<Department>
    {
        /// <summary>
        /// Keeps the department: an instance already in the list stays, one with the ID of a
        /// listed department replaces it, any other is added.
        /// </summary>
        public void AddOrRefresh(Department pDepartment)
        {
            if (pDepartment == null || Contains(pDepartment))
            {
                return;
            }
            int lIndex = FindIndex(d => d != null && d.DepartmentID == pDepartment.DepartmentID);
            if (lIndex >= 0)
            {
                this[lIndex] = pDepartment;
            }
            else
            {
                Add(pDepartment);
            }
        }

        /// <summary>Orders the departments by ascending DepartmentID.</summary>
        public void SortByID()
        {
            Sort((a, b) => (a == null ? 0 : a.DepartmentID).CompareTo(b == null ? 0 : b.DepartmentID));
        }
    }
}
