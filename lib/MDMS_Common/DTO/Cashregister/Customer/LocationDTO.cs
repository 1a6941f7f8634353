namespace MDMS_Common.DTO.Cashregister.Customer
{
    /// <summary>
    /// Where a customer runs the register.
    /// </summary>
    public class LocationDTO
    {
    }
}
