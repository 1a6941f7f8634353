/*
 * Drives a journal export from the UI. The register is fixed at construction, and the format list
 * is fetched from DataFacade on the first read of Formats, which also preselects its first entry.
 * The user supplies the target folder. ExportCommand runs only when a register, a format and a
 * non-blank folder are all present; it calls DataFacade.ExportCashregister with them and reports
 * the written file path, or a German error text, through Result.
 */
using System;
using System.Collections.ObjectModel;
using MDMS_Common.DTO.Export;
using MDMS_GUI.DataAccess;
using MDMS_GUI.ViewModel.Common;
using MDMS_GUI.ViewModel.Components.CashRegister;
using MDMS_GUI.ViewModel.Modules.Common;

namespace MDMS_GUI.ViewModel.Modules.CashregisterModules.JournalViewer.Exporter
{
    /// <summary>
    /// Exports the journal of a register into a folder, in one of the formats DataFacade offers.
    /// </summary>
    public class ExporterVM : ABaseVM
    {
        #region Fields
        private ObservableCollection<ExportFormatVM> mFormats;
        private ExportFormatVM mSelectedFormat;
        private string mExportDirectory;
        private string mResult;
        private RelayCommand mExportCommand;
        #endregion

        #region Constructor
        /// <summary>
        /// The cast makes the call pick the CashRegisterVM overload, since a bare null would be
        /// ambiguous with the module overload. The exporter then has no register, and its command
        /// does nothing.
        /// </summary>
        public ExporterVM()
            : this((CashRegisterVM)null)
        {
        }

        public ExporterVM(CashRegisterVM pCashregister)
        {
            Cashregister = pCashregister;
        }

        /// <summary>
        /// Exports the register that is selected in the module when the exporter is created.
        /// </summary>
        public ExporterVM(ACashregisterModule Module)
            : this(Module != null ? Module.SelectedCashregister : null)
        {
        }
        #endregion

        #region Properties
        public CashRegisterVM Cashregister { get; private set; }

        public ObservableCollection<ExportFormatVM> Formats
        {
            get
            {
                // Filled on the first read only. mSelectedFormat is set through the field, so this
                // preselection raises no change notification.
                if (mFormats == null)
                {
                    mFormats = DataFacade.Instance.GetAvailableJournalExportFormats();
                    if (mFormats.Count > 0)
                    {
                        mSelectedFormat = mFormats[0];
                    }
                }
                return mFormats;
            }
        }

        public ExportFormatVM SelectedFormat
        {
            get
            {
                // Reading Formats here forces the lazy load, so the preselected first format
                // appears even if Formats was never read. With an empty list this is null,
                // whatever was set.
                return Formats.Count > 0 ? mSelectedFormat : null;
            }
            set
            {
                mSelectedFormat = value;
                ThrowPropertyChangedEvent("SelectedFormat");
            }
        }

        /// <summary>The folder the export file is written to.</summary>
        public string ExportDirectory
        {
            get { return mExportDirectory; }
            set
            {
                mExportDirectory = value;
                ThrowPropertyChangedEvent("ExportDirectory");
            }
        }

        /// <summary>The written file, or why nothing was written.</summary>
        public string Result
        {
            get { return mResult; }
            set
            {
                mResult = value;
                ThrowPropertyChangedEvent("Result");
            }
        }

        public RelayCommand ExportCommand
        {
            get { return mExportCommand ?? (mExportCommand = new RelayCommand(ExportCommandExecute, ExportCommandCanExecute)); }
        }
        #endregion

        #region Methods
        private bool ExportCommandCanExecute(object pObj)
        {
            // Also passed to the RelayCommand as its CanExecute. A folder of only whitespace
            // counts as missing.
            return Cashregister != null && SelectedFormat != null && !string.IsNullOrWhiteSpace(ExportDirectory);
        }

        private void ExportCommandExecute(object pObj)
        {
            // Checked again because Execute can be called without a prior CanExecute check.
            if (!ExportCommandCanExecute(pObj))
            {
                return;
            }
            try
            {
                ExportResult lResult = DataFacade.Instance.ExportCashregister(new ExportParamterDTO
                                                                                 {
                                                                                     CashRegisterToExport = Cashregister.ToDataTransferObject(),
                                                                                     ExportFileFormat = SelectedFormat.AsEnum,
                                                                                     ExportDirectory = ExportDirectory
                                                                                 });
                Result = lResult.OutputFilePath;
            }
            catch (Exception ex)
            {
                // Any failure, including one from converting the register, is logged and shown in
                // Result instead of reaching the UI.
                Log.Error(ex);
                Result = "Fehler beim Exportieren: " + ex.Message;
            }
        }
        #endregion
    }
}
