namespace MDMS_Common.DTO.Cashregister.BaseData
{
    /// <summary>
    /// Name and description the user gives a register.
    /// </summary>
    public class CashregisterBaseInformation
    {
        public string Name { get; set; }

        public string Description { get; set; }
    }
}
