using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace MDMS_GUI.ViewModel.Components.DriveSelection
{
    /// <summary>
    /// Choice of a drive of one type (e.g. the removable drive of a register's SD card) in the DriveSelectionDialog.
    /// </summary>
    public class DriveSelectionVM : ABaseVM
    {
        #region Fields
        private string mSelectedDrive;
        private bool mCanceled;
        #endregion

        #region Con-Decon-structur
        /// <param name="pDriveType">Type of the drives offered.</param>
        /// <param name="pCaption">Caption of the choice.</param>
        /// <param name="pOnlyReadyDrives">Only drives with a medium inserted are offered.</param>
        public DriveSelectionVM(DriveType pDriveType, string pCaption, bool pOnlyReadyDrives)
        {
            Caption = pCaption;
            AvailableDrives = DriveInfo.GetDrives()
                .Where(pDrive => pDrive.DriveType == pDriveType && (!pOnlyReadyDrives || pDrive.IsReady))
                .Select(pDrive => pDrive.Name)
                .ToList();
            mSelectedDrive = AvailableDrives.FirstOrDefault() ?? "";
            HelpBox = new HelpBoxVM();
        }
        #endregion

        #region Properties
        public string Caption { get; private set; }

        public List<string> AvailableDrives { get; private set; }

        public HelpBoxVM HelpBox { get; private set; }

        public string SelectedDrive
        {
            get { return mSelectedDrive; }
            set
            {
                mSelectedDrive = value;
                ThrowPropertyChangedEvent("SelectedDrive");
            }
        }

        public bool Canceled
        {
            get { return mCanceled; }
            set
            {
                mCanceled = value;
                ThrowPropertyChangedEvent("Canceled");
            }
        }
        #endregion
    }
}
