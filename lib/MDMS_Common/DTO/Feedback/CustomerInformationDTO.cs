namespace MDMS_Common.DTO.Feedback
{
    /// <summary>
    /// Who sends a feedback.
    /// </summary>
    public class CustomerInformationDTO
    {
        public string EMail { get; set; }
    }
}
