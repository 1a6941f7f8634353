namespace MDMS_Common.Enum.SoftwareSwitches
{
    /// <summary>
    /// How a feedback is sent.
    /// </summary>
    public enum FeedbackMedium
    {
        NoMedium,
        EMail
    }
}
