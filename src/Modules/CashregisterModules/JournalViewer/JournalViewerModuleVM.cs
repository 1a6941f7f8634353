/*
 * A cash-register module that shows the selected register's journal in the JournalViewer view. It
 * owns a receipt viewer and an exporter, and each getter creates its sub-viewmodel on first read.
 * Init discards both, so fresh instances are built, and then loads the journal through the new
 * receipt viewer. The module is usable only when a register is selected and that register reports
 * an existing journal.
 */
using MDMS_Common.Enum.SoftwareSwitches;
using MDMS_GUI.ViewModel.Modules.CashregisterModules.JournalViewer.Exporter;
using MDMS_GUI.ViewModel.Modules.CashregisterModules.JournalViewer.ReceiptViewer;
using MDMS_GUI.ViewModel.Modules.Common;
using System.Windows;

namespace MDMS_GUI.ViewModel.Modules.CashregisterModules.JournalViewer
{
    public class JournalViewerModuleVM : ACashregisterModule
    {
        #region Attributes
        private ExporterVM mExporter = null;
        private ReceiptViewerVM mReceiptViewer = null;
        #endregion

        #region Constructor
        public JournalViewerModuleVM(MainVM pOwner)
            : base(Module.JournalViewer, new JournalViewer(), pOwner)
        {
            SetCaption("ECRMainMenu_ViewJournal", pTranslate: true);
            SetDescription("ECRMainMenu_ViewJournal_Description", pTranslate: true);
            IconPath = "pack://application:,,,/Image/Journal_Anzeigen.png";
        }
        #endregion

        #region Methods
        public override void Init(bool pForceInitialization = false)
        {
            // Nulling raises change notifications and makes the getter below build a new
            // ReceiptViewerVM. Without this step, LoadJournal would run on the instance from the
            // previous initialization.
            ReceiptViewer = null;
            Exporter = null;

            // The getter creates the receipt viewer here, so the journal is loaded into a fresh
            // instance.
            ReceiptViewer.LoadJournal();
        }

        public override void SetIsUseable()
        {
            if (SelectedCashregister != null)
            {
                string ErrorMessage = LanguageManager.LanguageManager.GetValueByName("Message_NoJournalData");
                // Usability follows JournalExists on the selected register, with the translated
                // "Message_NoJournalData" text as the reason.
                bool Exits = SelectedCashregister.JournalExists();
                SetIsUseable(Exits, ErrorMessage);
            }
            else
            {
                // With no register selected, the fixed German text is passed as the reason rather
                // than a translated key.
                SetIsUseable(pModuleUseable:false, pNotUseableText: "keine Kasse ausgewählt");
            }
        }

        #endregion

        #region SubViewModels

        public ExporterVM Exporter
        {
            get
            {
                if (mExporter == null)
                {
                    // A new exporter starts collapsed and disabled; nothing in this class changes
                    // that.
                    mExporter = new ExporterVM(Module: this)
                    {
                        VMVisibility = Visibility.Collapsed,
                        IsEnabled = false
                    };
                }
                return mExporter;
            }
            set
            {
                mExporter = value;
                ThrowPropertyChangedEvent("Exporter");
            }
        }

        /// <summary>
        /// Created on first read, bound to this module; assigning null forces a rebuild on the next
        /// read.
        /// </summary>
        public ReceiptViewerVM ReceiptViewer
        {
            get
            {
                if (mReceiptViewer == null)
                {
                    mReceiptViewer = new ReceiptViewerVM(pModule: this);
                }
                return mReceiptViewer;
            }
            set
            {
                mReceiptViewer = value;
                ThrowPropertyChangedEvent("ReceiptViewer");
            }
        }

        #endregion
    }
}
