using Common_Journal.General.StatusReporting;
using GUI_Common_Journal.Common;

namespace GUI_Common_Journal.Status
{
    /// <summary>
    /// A view model that reports the status of work it starts (or hands on) through StatusChanged
    /// and shows it in Status.
    /// </summary>
    public abstract class ALoadingStatusReportingGUIComponentVM : ABaseVM
    {
        #region Fields
        private ProcessStatusVM mStatus;
        #endregion

        #region EventHandling
        public event AStatusReportingComponent.StatusChangedEvent StatusChanged;

        protected void RethrowStatusChangedHandler(object pSender, AStatusReportingComponent.StatusChangedEventArgs pArgs)
        {
            AStatusReportingComponent.StatusChangedEvent handler = StatusChanged;
            if (handler != null) handler(pSender, pArgs);
        }
        #endregion

        #region Properties
        public ProcessStatusVM Status
        {
            get { return mStatus; }
            set
            {
                mStatus = value;
                ThrowPropertyChangedEvent("Status");
            }
        }
        #endregion
    }
}
