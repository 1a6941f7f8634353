namespace MDMS_Common.DTO.Feedback
{
    using MDMS_Common.Enum.SoftwareSwitches;

    /// <summary>
    /// A feedback to the program's maker.
    /// </summary>
    public class FeedbackInformationDTO
    {
        public FeedbackInformationDTO()
        {
            CustomerInformation = new CustomerInformationDTO();
        }

        public FeedbackMedium FeedbackMedium { get; set; }

        public FeedbackType FeedbackType { get; set; }

        /// <summary>The module the feedback is about.</summary>
        public Module Component { get; set; }

        public CustomerInformationDTO CustomerInformation { get; set; }

        public string Message { get; set; }
    }
}
