namespace Common_Journal.General.StatusReporting
{
    /// <summary>
    /// The state of one running process: a message and how far it has come, in percent.
    /// </summary>
    public class ProcessInformation
    {
        #region Properties
        public string Message { get; set; }

        public decimal InPercent { get; set; }
        #endregion
    }
}
