/*
 * Subscribes to one status-reporting component when constructed and copies each status it reports
 * into a ProcessStatusVM that the view binds to.
 */
using Common_Journal.General.StatusReporting;
using GUI_Common_Journal.Common;

namespace GUI_Common_Journal.Status
{
    /// <summary>
    /// A view model that shows, in Status, the status that one component reports.
    /// </summary>
    public abstract class AStatusComsumingBaseVM : ABaseVM
    {
        #region Fields
        private ProcessStatusVM mStatus;
        #endregion

        #region Con-Decon-structur
        protected AStatusComsumingBaseVM(AStatusReportingComponent pComponent)
        {
            Component = pComponent;
            // With a null component no handler is attached, and Status keeps whatever it is given.
            if (pComponent != null) pComponent.StatusChanged += ComponentStatusChangedHandler;
        }
        #endregion

        #region Properties
        protected AStatusReportingComponent Component { get; private set; }

        public ProcessStatusVM Status
        {
            // Created on first use, so the handler always has an object to write into. A
            // ProcessStatusVM assigned later receives the updates that follow.
            get { return mStatus ?? (mStatus = new ProcessStatusVM()); }
            set
            {
                mStatus = value;
                ThrowPropertyChangedEvent("Status");
            }
        }
        #endregion

        #region Methods
        private void ComponentStatusChangedHandler(object pSender, AStatusReportingComponent.StatusChangedEventArgs pArgs)
        {
            // Hands the whole event argument on; ProcessStatusVM clears itself when it is null.
            Status.SetStatus(pArgs);
        }
        #endregion
    }
}
