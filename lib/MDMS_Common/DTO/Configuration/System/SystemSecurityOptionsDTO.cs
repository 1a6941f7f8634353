namespace MDMS_Common.DTO.Configuration.System
{
    /// <summary>
    /// Passwords of the register's modes, four digits each.
    /// </summary>
    public class SystemSecurityOptionsDTO
    {
        public string TrainingModePassword { get; set; }
        public string ZModePassword { get; set; }
        public string ProgrammModePassword { get; set; }
        public string CalculationModePassword { get; set; }
    }
}
