using System;

namespace Common_Journal.General.StatusReporting
{
    /// <summary>
    /// Base of every component that reports the progress of its work through StatusChanged.
    /// </summary>
    public abstract class AStatusReportingComponent
    {
        #region EventHandling
        public delegate void StatusChangedEvent(object pSender, StatusChangedEventArgs pArgs);

        public event StatusChangedEvent StatusChanged;

        /// <summary>
        /// Reports the main process; a null main process means no work is running.
        /// </summary>
        protected void ReportStatus(ProcessInformation pMainProcess, ProcessInformation pSubProcess = null)
        {
            OnStatusChanged(this, new StatusChangedEventArgs(pMainProcess, pSubProcess));
        }

        protected void ReportStatus(string pMessage, decimal pInPercent)
        {
            ReportStatus(new ProcessInformation { Message = pMessage, InPercent = pInPercent });
        }

        /// <summary>
        /// Hands a status of another component on to this component's subscribers.
        /// </summary>
        protected void RethrowStatusChangedHandler(object pSender, StatusChangedEventArgs pArgs)
        {
            OnStatusChanged(pSender, pArgs);
        }

        protected virtual void OnStatusChanged(object pSender, StatusChangedEventArgs pArgs)
        {
            StatusChangedEvent handler = StatusChanged;
            if (handler != null) handler(pSender, pArgs);
        }
        #endregion

        #region Nested types
        public class StatusChangedEventArgs : EventArgs
        {
            public StatusChangedEventArgs(ProcessInformation pMainProcess, ProcessInformation pSubProcess = null)
            {
                MainProcess = pMainProcess;
                SubProcess = pSubProcess;
            }

            public ProcessInformation MainProcess { get; private set; }

            public ProcessInformation SubProcess { get; private set; }
        }
        #endregion
    }
}
