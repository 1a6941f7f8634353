using MDMS_Common.Enum.ECRConfigurationSwitches;

namespace MDMS_Common.DTO.Configuration.Department
{
    /// <summary>
    /// A group of departments and where its order receipts are printed.
    /// </summary>
    public class DepartmentGroup
    {
        public int GroupID { get; set; }
        public string Name { get; set; }
        public OutputLocation OutputLocation { get; set; }
        public OutputLocation1280 OutputLocation1280 { get; set; }
    }
}
