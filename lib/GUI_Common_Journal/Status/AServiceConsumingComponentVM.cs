using Common_Journal.General.StatusReporting;

namespace GUI_Common_Journal.Status
{
    /// <summary>
    /// A component view model that calls one service and shows the service's status.
    /// </summary>
    public abstract class AServiceConsumingComponentVM : AStatusComsumingBaseVM
    {
        protected AServiceConsumingComponentVM(AStatusReportingComponent pService)
            : base(pService)
        {
        }
    }
}
