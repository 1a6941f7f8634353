namespace MDMS_Common.Enum.SoftwareSwitches
{
    /// <summary>
    /// Direction of a transfer between the program and a register's medium.
    /// </summary>
    public enum FileTransferDirection
    {
        Download,
        Upload,
        BothWays
    }
}
