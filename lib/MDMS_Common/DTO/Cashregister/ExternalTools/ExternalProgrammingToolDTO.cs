namespace MDMS_Common.DTO.Cashregister.ExternalTools
{
    /// <summary>
    /// The external tool a register model is programmed with.
    /// </summary>
    public class ExternalProgrammingToolDTO : ExternalToolDTO
    {
    }
}
