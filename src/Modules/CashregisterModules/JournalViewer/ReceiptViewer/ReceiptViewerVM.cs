using GUI_Common_Journal.JournalModels.StandardJournal;
using MDMS_GUI.DataAccess;
using MDMS_GUI.ViewModel.Common;
using MDMS_GUI.ViewModel.Components.CashRegister;
using MDMS_GUI.ViewModel.Modules.Common;

namespace MDMS_GUI.ViewModel.Modules.CashregisterModules.JournalViewer.ReceiptViewer
{
    /// <summary>
    /// Loads the journal of a register from the local store and shows its receipts.
    /// </summary>
    public class ReceiptViewerVM : ABaseVM
    {
        #region Fields
        private readonly System.Action mShowExporter;
        private StandardJournalVM mJournal;
        #endregion

        #region Constructor
        /// <summary>
        /// Shows the journal of the register that is selected in the module when the viewer is created.
        /// </summary>
        public ReceiptViewerVM(ACashregisterModule pModule)
            : this(pModule != null ? pModule.SelectedCashregister : null)
        {
            mShowExporter = () => ShowExporter(pModule);
        }

        public ReceiptViewerVM(CashRegisterVM pCashregister)
        {
            Cashregister = pCashregister;
        }
        #endregion

        #region Properties
        public CashRegisterVM Cashregister { get; private set; }

        /// <summary>The loaded journal; its Receipts are shown.</summary>
        public StandardJournalVM Journal
        {
            get { return mJournal; }
            set
            {
                mJournal = value;
                ThrowPropertyChangedEvent("Journal");
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Loads the register's whole journal and hands it to the register; without a register nothing is
        /// loaded. A loaded journal makes the module's exporter available.
        /// </summary>
        public void LoadJournal()
        {
            if (Cashregister == null)
            {
                return;
            }
            StandardJournalVM lJournal = DataFacade.Instance.LoadJournal(Cashregister, null);
            Cashregister.Journal = lJournal;
            Journal = lJournal;
            if (mShowExporter != null && lJournal.JournalAlreadyLoaded)
            {
                mShowExporter();
            }
        }

        private static void ShowExporter(ACashregisterModule pModule)
        {
            JournalViewerModuleVM lViewer = pModule as JournalViewerModuleVM;
            if (lViewer != null)
            {
                lViewer.Exporter.SetVisible();
                lViewer.Exporter.SetEnabled();
            }
        }
        #endregion
    }
}
