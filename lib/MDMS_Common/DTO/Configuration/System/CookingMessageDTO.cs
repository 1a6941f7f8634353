namespace MDMS_Common.DTO.Configuration.System
{
    /// <summary>
    /// One cooking message (order instruction) of the register.
    /// </summary>
    public class CookingMessageDTO
    {
        public int Number { get; set; }
        public string Message { get; set; }
    }
}
