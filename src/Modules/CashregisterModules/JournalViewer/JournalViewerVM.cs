/*
 * Drives a module that shows the selected register's journal, loading it on a BackgroundWorker and
 * filtering it by month. Init gives the register an empty hidden journal and starts a load, which
 * takes the register's DTO and, when a month is selected, a date filter covering that whole month.
 * The completion handler drops a result for a register that is no longer selected and starts a
 * load for the current one. Otherwise it installs the journal, creates an exporter for the
 * register and builds the month list once from the journal metadata. A register change clears the
 * journal and month list and checks again whether journal data exists.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using Common_Journal.JournalModels.StandardJournal.Current.JournalFilter.DateFilter;
using MDMS_Common.DTO.Cashregister;
using MDMS_Common.Enum;
using MDMS_GUI.DataAccess;
using MDMS_GUI.ViewModel.Components.CashRegister;
using GUI_Common_Journal.JournalModels.StandardJournal;
using MDMS_GUI.ViewModel.Modules.CashregisterModules.JournalRangeSelection;
using MDMS_GUI.ViewModel.Modules.CashregisterModules.JournalViewer.Exporter;
using MDMS_GUI.ViewModel.Modules.Common;
using GUI_Common_Journal.Common;
using Common_Journal.JournalModels.StandardJournal.Receipt.General;

namespace MDMS_GUI.ViewModel.Modules.CashregisterModules.JournalViewer
{
    public class JournalViewerVM : ACashregisterModule
    {
        private ExporterVM mExporter;
        private RelayCommand mLoadJournalDataCommand;
        private MonthListVM mMonthList;

        /// <summary>
        /// Usability is decided here from whether the selected register has a journal, and is
        /// decided again on every register change through CashRegisterChangedHandler.
        /// </summary>
        public JournalViewerVM(MainVM pOwner)
            : base(SoftwareSwitches.Module.JournalViewer, new JournalViewer(), pOwner)
        {
            SetCaption("ECRMainMenu_ViewJournal", true);
            SetDescription("ECRMainMenu_ViewJournal_Description", true);
            IconPath = "pack://application:,,,/Image/Journal_Anzeigen.png";

            CashregisterChanged += CashRegisterChangedHandler;
            
            DetectIsUseable();
        }

        /// <summary>
        /// Dereferences SelectedCashregister, so a register must be selected. The previous journal
        /// is replaced by an empty hidden one before the load starts.
        /// </summary>
        public override void Init(bool pForceInitialization = false)
        {
            this.SelectedCashregister.Journal = new StandardJournalVM();
            this.SelectedCashregister.Journal.SetInvisible();

            LoadJournalIfNeccessary();
        }

       
        /// <summary>
        /// Starts as a collapsed placeholder; JournalLoaderCompleted replaces it with an exporter
        /// bound to the register after each accepted load.
        /// </summary>
        public ExporterVM Exporter
        {
            get
            {
                if (mExporter == null)
                {
                    mExporter = new ExporterVM();
                    mExporter.VMVisibility = Visibility.Collapsed;
                }
                return mExporter;
            }
            set
            {
                mExporter = value;
                ThrowPropertyChangedEvent("Exporter");
            }
        }
        

        public MonthListVM MonthList
        {
            get { return mMonthList; }
            set { mMonthList = value; ThrowPropertyChangedEvent("MonthList"); }
        }

        public RelayCommand LoadJournalDataCommand
        {
            get
            {
                if (mLoadJournalDataCommand == null)
                {
                    mLoadJournalDataCommand = new RelayCommand(LoadJournalDataCommandExecute, LoadJournalDataCommandCanExcute);
                }
                return mLoadJournalDataCommand;
            }
        }

        private void LoadJournalDataCommandExecute(object pObj)
        {
            LoadJournalIfNeccessary();
        }

        private bool LoadJournalDataCommandCanExcute(object pObj)
        {
            return true;
        }

        /// <summary>
        /// Clearing MonthList makes the next accepted load build a new month list from the new
        /// register's journal metadata.
        /// </summary>
        private void CashRegisterChangedHandler(object pPsender, CashregisterChangedEventArgs pPargs)
        {
            DetectIsUseable();
            if (SelectedCashregister != null)
            {
                SelectedCashregister.Journal = null;
            }
            MonthList = null;
        }

        private BackgroundWorker mJournalLoader;
        /// <summary>
        /// The DTO the running load was started for; JournalLoaderCompleted compares it by
        /// reference with the selected register's DTO.
        /// </summary>
        private ElectronicCashRegisterDTO mLoadingCashregister;
        /// <summary>
        /// Created once with its handlers, and LoadJournal checks IsBusy on this instance, so at
        /// most one load runs at a time.
        /// </summary>
        private BackgroundWorker JournalLoader
        {
            get
            {
                if (mJournalLoader == null)
                {
                    mJournalLoader = new BackgroundWorker();
                    mJournalLoader.WorkerReportsProgress = true;
                    mJournalLoader.DoWork += JournalLoaderDoWork;
                    mJournalLoader.RunWorkerCompleted += JournalLoaderCompleted;
                }
                return mJournalLoader;
            }
        }

        private void JournalLoaderCompleted(object pSender, RunWorkerCompletedEventArgs pE)
        {
            // A result loaded for a register that is no longer selected is discarded and the
            // journal of the current register is requested instead.
            if (SelectedCashregister == null || SelectedCashregister.Model != mLoadingCashregister)
            {
                LoadJournalIfNeccessary();
                return;
            }
            // A failed load or a null result, because of no argument or no register DTO, leaves the
            // current journal untouched.
            if (pE == null || pE.Error != null || pE.Result == null)
            {
                return;
            }
            // The result is cast with as, so a result of another type sets the journal to null.
            SelectedCashregister.Journal = pE.Result as StandardJournalVM;
            Exporter = new ExporterVM(SelectedCashregister);

            // Built only on the first accepted load after a register change; loads for a chosen
            // month keep the existing list and its selection. The month selected is the one in
            // which the journal's date filter starts.
            if (MonthList == null)
            {
                MonthList = new MonthListVM(SelectedCashregister.Model.Journal.JournalMetadata.GetAvailableMonth());
                var dateFilter = SelectedCashregister.Journal.DateFilter;
                MonthList.SelectMonth(dateFilter.Start.Year, dateFilter.Start.Month);
            }
        }

        /// <summary>
        /// Runs on the worker thread. The argument is the two-item list from GetLoaderParameter:
        /// the register DTO first, then a date filter that may be null. A missing argument or
        /// register leaves the result null, which the completion handler ignores.
        /// </summary>
        private static void JournalLoaderDoWork(object pSender, DoWorkEventArgs pE)
        {
            if (pE == null || pE.Argument == null)
            {
                return;
            }
            List<object> loadparameterList = pE.Argument as List<object>;

            ElectronicCashRegisterDTO cashRegisterDTO = loadparameterList[0] as ElectronicCashRegisterDTO;
            DateFilterDTO dateFilter = loadparameterList[1] as DateFilterDTO;

            if (cashRegisterDTO == null)
            {
                return;
            }
            pE.Result = DataFacade.Instance.LoadJournal(cashRegisterDTO, dateFilter);
        }

        /// <summary>
        /// Without a selected month, or when the selected item has no model, the filter stays null
        /// and the load is requested without a date filter.
        /// </summary>
        private List<object> GetLoaderParameter()
        {
            DateFilterDTO dateFilter = null;
            if (MonthList != null && MonthList.AnyItemSelected())
            {
                MonthDTO month = MonthList.SelectedItem.Model;
                if (month != null)
                {
                    dateFilter = new DateFilterDTO();
                    dateFilter.SelectCompleteMonth(month.Year, month.Month);
                }
            }

            var cashregister = SelectedCashregister.Model;

            return new List<object> { cashregister, dateFilter };
        }

        /// <summary>
        /// Records which DTO the run is for before starting it, so the completion handler can tell
        /// whether the selection changed while the load ran. A call while a load is busy is
        /// dropped, but the completion check reloads if the register changed. SelectedCashregister
        /// must be non-null here.
        /// </summary>
        public void LoadJournal()
        {
            if (!JournalLoader.IsBusy)
            {
                mLoadingCashregister = SelectedCashregister.Model;
                JournalLoader.RunWorkerAsync(GetLoaderParameter());
            }
        }

        private void LoadJournalIfNeccessary()
        {
            if (SelectedCashregister != null)
            {
                LoadJournal();
            }
        }


        /// <summary>
        /// Usable only when a register is selected and DataFacade reports a journal for it. The
        /// reason text comes from the language manager when there is no journal, and is a fixed
        /// string when no register is selected.
        /// </summary>
        private void DetectIsUseable()
        {
            if (SelectedCashregister != null)
            {
                string reason = LanguageManager.LanguageManager.GetValueByName("Message_NoJournalData");
                bool isUseable = SelectedCashregister.JournalExists();
                SetIsUseable(isUseable, reason);
            }
            else
            {
                SetIsUseable(false, "keine Kasse ausgewählt");
            }
        }
    }

}
