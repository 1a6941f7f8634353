namespace MDMS_Common.Enum.SoftwareSwitches
{
    /// <summary>
    /// Kind of a feedback; offered for selection in the feedback form.
    /// </summary>
    public enum FeedbackType
    {
        NA,
        BugReport,
        FeatureRequest,
        GeneralQuestion,
        Improvement,
        RequestJournalReload
    }
}
