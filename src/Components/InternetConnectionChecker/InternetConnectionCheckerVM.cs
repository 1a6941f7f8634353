using MDMS_Core.Service.Helper;

namespace MDMS_GUI.ViewModel.Components.InternetConnectionChecker
{
    /// <summary>
    /// Shows whether a network connection exists, checked when it is created.
    /// </summary>
    public class InternetConnectionCheckerVM : ABaseVM
    {
        public InternetConnectionCheckerVM()
        {
            InternetConnectionExists = WebHelper.InternetConnectionExist(true);
        }

        public bool InternetConnectionExists { get; private set; }
    }
}
