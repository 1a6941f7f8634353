using System.Collections.ObjectModel;
using Helper_Versioning.DataTypes;
using MDMS_GUI.DataAccess;

namespace MDMS_GUI.ViewModel.Components.SoftwareUpdater
{
    /// <summary>
    /// The update tile of the main screen: the running version, the newest version in the update
    /// folder and its change log, read when the tile is created.
    /// </summary>
    public class SoftwareUpdaterVM : ABaseVM
    {
        public SoftwareUpdaterVM()
        {
            CurrentVersion = DataFacade.Instance.GetCurrentSoftwareVersion();
            LatestSoftwareVersion = DataFacade.Instance.GetLatestSoftwareVersion(true);
            UpdateAvailable = DataFacade.Instance.NewerSoftwareVersionAvailable();
            ChangeLog = DataFacade.GetChangeLog();
        }

        public SoftwareVersionNumber CurrentVersion { get; private set; }

        public SoftwareVersionNumber LatestSoftwareVersion { get; private set; }

        public bool UpdateAvailable { get; private set; }

        public ObservableCollection<string> ChangeLog { get; private set; }
    }
}
