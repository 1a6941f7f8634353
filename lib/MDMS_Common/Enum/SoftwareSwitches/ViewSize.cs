namespace MDMS_Common.Enum.SoftwareSwitches
{
    /// <summary>
    /// Long or short form of a list view.
    /// </summary>
    public enum ViewSize
    {
        Long,
        Short
    }
}
