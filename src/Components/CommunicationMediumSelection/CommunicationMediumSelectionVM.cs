using System.IO;
using System.Linq;
using GUI_Common_Journal.Common.ListViewModel;
using MDMS_Common.AppConfigurations;
using MDMS_Common.Enum.SoftwareSwitches;
using MDMS_Common.Helper;
using MDMS_GUI.DataAccess;
using MDMS_GUI.ViewModel.Components.CommunicationMediumSelection.Elements;

namespace MDMS_GUI.ViewModel.Components.CommunicationMediumSelection
{
    /// <summary>
    /// Choice of the medium through which a register is reached; the media are those of
    /// DataFacade.GetCommunicationMediums.
    /// </summary>
    public class CommunicationMediumSelectionVM : ListVM<CommunicationMediumVM>
    {
        #region Fields
        private readonly bool mCheckDevice;
        #endregion

        #region Con-Decon-structur
        public CommunicationMediumSelectionVM()
            : this(FileTransferDirection.BothWays, false, false)
        {
        }

        /// <param name="pDirection">Direction of the transfer; every medium carries both directions.</param>
        /// <param name="pSelectFirst">The first medium is selected at once.</param>
        /// <param name="pCheckDevice">DeviceFound looks for the selected medium's device.</param>
        public CommunicationMediumSelectionVM(FileTransferDirection pDirection, bool pSelectFirst, bool pCheckDevice)
        {
            mCheckDevice = pCheckDevice;
            Items = DataFacade.Instance.GetCommunicationMediums();
            if (pSelectFirst)
            {
                SelectFirstItem();
            }
        }
        #endregion

        #region EventHandling
        public delegate void SelectedMediumChanged(object pSender, SelectedMediumChangedArgs pArgs);

        public event SelectedMediumChanged SelectedMediumChangedEvent;

        public class SelectedMediumChangedArgs
        {
            public CommunicationMediumVM NewMedium { get; set; }
        }

        protected override void OnSelectedItemChanged(SelectedItemChangedEventArgs pArgs)
        {
            base.OnSelectedItemChanged(pArgs);
            SelectedMediumChanged handler = SelectedMediumChangedEvent;
            if (handler != null) handler(this, new SelectedMediumChangedArgs { NewMedium = pArgs.NewItem });
        }
        #endregion

        #region Properties
        public CommunicationMediumVM SelectedMedium
        {
            get { return SelectedItem; }
            set { SelectedItem = value; }
        }

        /// <summary>
        /// Whether the device of the selected medium is there: the SD card, a COM port of the register, the USB
        /// folder. Without the device check only a selected medium is asked for.
        /// </summary>
        public bool DeviceFound
        {
            get
            {
                if (SelectedItem == null) return false;
                if (!mCheckDevice) return true;
                switch (GetSelected())
                {
                    case ECRCommunicationMedium.SDCard:
                    case ECRCommunicationMedium.SDCARD:
                        return DataFacade.Instance.GetSDDevice() != null;
                    case ECRCommunicationMedium.Rs232:
                    case ECRCommunicationMedium.COMPort:
                        return DataFacade.Instance.GetActualECRComport() > 0;
                    case ECRCommunicationMedium.USB:
                        string lDirectory = AppConfigHelper.ReadSetting(AppSettingKey.USBDirectory);
                        return !string.IsNullOrWhiteSpace(lDirectory) && Directory.Exists(lDirectory);
                    default:
                        return true;
                }
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Selects the medium; a medium not offered clears the selection.
        /// </summary>
        public void SelectMedium(ECRCommunicationMedium pMedium)
        {
            SelectedItem = Items == null ? null : Items.FirstOrDefault(pItem => pItem.Model.AsEnum == pMedium);
        }

        /// <summary>
        /// The offered medium can be chosen again; a medium not offered stays so.
        /// </summary>
        public void SetMediumActive(ECRCommunicationMedium pMedium)
        {
            SetMediumEnabled(pMedium, true);
        }

        /// <summary>
        /// The offered medium is shown but cannot be chosen; a medium not offered stays so.
        /// </summary>
        public void SetMediumInactive(ECRCommunicationMedium pMedium)
        {
            SetMediumEnabled(pMedium, false);
        }

        private void SetMediumEnabled(ECRCommunicationMedium pMedium, bool pEnabled)
        {
            foreach (CommunicationMediumVM lItem in Items.Where(pItem => pItem.Model.AsEnum == pMedium))
            {
                lItem.SetEnabled(pEnabled);
            }
        }

        /// <summary>
        /// The selected medium, NOT_SET when none is selected.
        /// </summary>
        public ECRCommunicationMedium GetSelected()
        {
            return SelectedItem == null ? ECRCommunicationMedium.NOT_SET : SelectedItem.Model.AsEnum;
        }
        #endregion
    }
}
