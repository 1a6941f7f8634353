/*
 * Wraps an ElectronicCashRegisterDTO as a selectable view model. It builds child view models for
 * configuration, journal, customer data, register model and metadata, and ToDataTransferObject
 * writes them back into that same DTO. SetValues fills the view model from a DTO, and several
 * children are created on first read from the DTO held in Model. LoadConfig starts a
 * BackgroundWorker that fetches the configuration history, and its completion handler assigns
 * ConfigurationHistory and then Configuration. Store, Delete, export and the existence checks all
 * go through DataFacade.Instance, and a Delete that does not throw raises CashregisterDeleted.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using MDMS_Common.DTO.Cashregister;
using GUI_Common_Journal.JournalModels.StandardJournal;
using MDMS_Common.DTO.Cashregister.ExternalTools;
using MDMS_Common.DTO.Export;
using MDMS_Common.Enum;
using MDMS_GUI.DataAccess;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration;
using MDMS_GUI.ViewModel.Components.CashRegister.ConfigurationHistory;
using MDMS_GUI.ViewModel.Components.CashRegister.CustomerData;
using MDMS_GUI.ViewModel.Components.CashRegister.Manufacturer.ECRModel;
using MDMS_GUI.ViewModel.Components.CashRegister.Metadata;
using MDMS_GUI.ViewModel.Common.Selection;

namespace MDMS_GUI.ViewModel.Components.CashRegister
{
    public class ElectronicCashRegisterVM : ASelectableGenericVMItem<ElectronicCashRegisterDTO>
    {

        /// <summary>
        /// Signature of CashregisterDeleted; the sender is the register that raised it, and the
        /// arguments carry the same instance as DeletedRegister.
        /// </summary>
        public delegate void CashregisterDeletedEvent(object pSender, CashregisterDeletedEventArgs pArgs);
        public class CashregisterDeletedEventArgs
        {
            public ElectronicCashRegisterVM DeletedRegister { get; set; }
        }
        public event CashregisterDeletedEvent CashregisterDeleted;
        /// <summary>
        /// Copies the handler into a local before the null check, so an unsubscribe between the
        /// check and the call cannot lead to invoking null.
        /// </summary>
        public void OnCashregisterDeleted(CashregisterDeletedEventArgs pPargs)
        {
            var handler = CashregisterDeleted;
            if (handler != null) handler(this, pPargs);
        }


        private ECRConfigurationVM mConfiguration;
        private string mName;
        private bool mIsNameValid;
        private StandardJournalVM mJournal;
        private ECRMetaDataVM mECRMetaData;
        private ConfigurationHistoryVM mConfigurationHistory;
        private CustomerDataVM mCustomerData;

        /// <summary>
        /// Gives every instance a DTO from the start, so the ECRModel and CustomerData getters,
        /// which read from Model, have an object to read even if SetValues is never called.
        /// </summary>
        public ElectronicCashRegisterVM()
        {
            Model = new ElectronicCashRegisterDTO();
        }

        /// <summary>
        /// A null DTO keeps the empty DTO from the default constructor; otherwise SetValues
        /// replaces it and builds the child view models.
        /// </summary>
        public ElectronicCashRegisterVM(ElectronicCashRegisterDTO pDTO)
            : this()
        {
            if (pDTO == null)
            {
                return;
            }
            SetValues(pDTO);
        }

        /// <summary>
        /// Runs on the worker thread with the register passed by LoadConfig as its argument; the
        /// history that DataFacade returns for this register and the value 20 becomes the result
        /// handed to the completion handler.
        /// </summary>
        private static void ConfigurationLoaderDoWork(object pSender, DoWorkEventArgs pE)
        {
            ElectronicCashRegisterVM cashRegister = (ElectronicCashRegisterVM)pE.Argument;
            ConfigurationHistoryVM configurationHistoryVM = DataFacade.Instance.GetConfigurationHistory(cashRegister, 20);
            pE.Result = configurationHistoryVM;
        }
        /// <summary>
        /// An error from DoWork only shows its message, and a null or empty history only shows a
        /// notice; in both cases ConfigurationHistory and Configuration keep their previous values.
        /// </summary>
        private void ConfigurationLoaderWorkerCompleted(object pSender, RunWorkerCompletedEventArgs pE)
        {
            if (pE.Error != null)
            {
                MessageBox.Show(pE.Error.Message);
                return;
            }
            ConfigurationHistoryVM configurationHistoryVM = (ConfigurationHistoryVM)pE.Result;
            if (configurationHistoryVM == null || configurationHistoryVM.ConfigurationHistory == null || configurationHistoryVM.ConfigurationHistory.Count < 1)
            {
                MessageBox.Show("Es wurde keine gültige Konfiguration gefunden. Bitte Daten neu einlesen");
                return;
            }
            // The history is assigned first because the configuration is converted from the
            // history's SelectedConfiguration.
            ConfigurationHistory = configurationHistoryVM;
            Configuration = DataFacade.Instance.ToVM(ConfigurationHistory.SelectedConfiguration);

        }

        private BackgroundWorker mConfigurationLoaderWorker;

        /// <summary>
        /// Created once on first access, so the two handlers are attached exactly once; LoadConfig
        /// checks IsBusy on this same instance before starting a run.
        /// </summary>
        public BackgroundWorker ConfigurationLoaderWorker
        {
            get
            {
                if (mConfigurationLoaderWorker == null)
                {
                    mConfigurationLoaderWorker = new BackgroundWorker();
                    mConfigurationLoaderWorker.DoWork += ConfigurationLoaderDoWork;
                    mConfigurationLoaderWorker.RunWorkerCompleted += ConfigurationLoaderWorkerCompleted;
                }
                return mConfigurationLoaderWorker;
            }
        }

        private ECRModelVM mECRModel;
        /// <summary>
        /// Built from Model.Model on first read and then cached; a later SetValues with another DTO
        /// does not rebuild it.
        /// </summary>
        public ECRModelVM ECRModel
        {
            get
            {
                if (mECRModel == null)
                {
                    mECRModel = new ECRModelVM(this.Model.Model);
                }
                return mECRModel;
            }
            set { mECRModel = value; ThrowPropertyChangedEvent("ECRModel"); }
        }

        /// <summary>
        /// Built on first read from the DTO's current customer data, with the register's TaxID
        /// copied into its model. ToDataTransferObject reads this property, so it is created at the
        /// latest when the register is converted back.
        /// </summary>
        public CustomerDataVM CustomerData
        {
            get
            {
                if (mCustomerData == null)
                {
                    mCustomerData = new CustomerDataVM(this.Model.CustomerData.Current);
                    mCustomerData.Model.TaxID = this.Model.TaxID;
                }
                return mCustomerData;
            }
            set { mCustomerData = value; ThrowPropertyChangedEvent("CustomerData"); }
        }

        public ConfigurationHistoryVM ConfigurationHistory
        {
            get { return mConfigurationHistory; }
            set { mConfigurationHistory = value; OnPropertyChanged(new PropertyChangedEventArgs("ConfigurationHistory"));}
        }
        public ECRConfigurationVM Configuration
        {
            get { return mConfiguration; }
            // A non-null configuration gets this register as its owner before listeners are
            // notified. If a PropertyChanged handler throws, the error is logged and the
            // notification is raised once more; a second failure is logged too, and neither
            // exception leaves the setter.
            set
            {
                mConfiguration = value;
                if (value != null)
                {
                    mConfiguration.SetOwner(this);
                    
                    
                }
                try
                {
                    OnPropertyChanged(new PropertyChangedEventArgs("Configuration"));
                }
                catch (Exception e)
                {
                    Log.Error("PropertyChangdedEvent could not be thrown, Trieing again...", e);
                    try
                    {
                        OnPropertyChanged(new PropertyChangedEventArgs("Configuration"));
                    }
                    catch (Exception)
                    {
                        Log.Error("Error again...", e);
                    }
                }
            }
        }

        /// <summary>
        /// The cash register name.
        /// </summary>
        public string Name
        {
            get
            {
                return mName;

            }
            set
            {
                if (value != null)
                {
                    // Removes every character other than ASCII letters, digits, ß and the umlauts
                    // ä ö ü Ä Ö Ü, '+', '_', '-' and whitespace. "Kasse #1/Nord" becomes "Kasse 1Nord".
                    value = System.Text.RegularExpressions.Regex.Replace(value, @"[^a-zA-Z0-9ß+_öüäÖÜÄ\-\s]+", String.Empty, System.Text.RegularExpressions.RegexOptions.Singleline);

                }
                // A null value, or one that filtering leaves empty or whitespace-only, is ignored
                // without notification. For example, "###" keeps the previous name.
                if (String.IsNullOrWhiteSpace(value))
                {
                    return;
                }
                mName = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Name"));
            }
        }

        public bool IsNameValid
        {
            get { return mIsNameValid; }
            set { mIsNameValid = value; OnPropertyChanged(new PropertyChangedEventArgs("IsNameValid")); }
        }

        public StandardJournalVM Journal
        {
            // Created on demand as an empty, hidden journal, so a read never returns null;
            // assigning null is allowed, and the next read creates a new empty journal.
            get
            {
                if (mJournal == null)
                {
                    mJournal = new StandardJournalVM();
                    mJournal.SetInvisible();
                }
                return mJournal;
            }
            set
            {
                mJournal = value; OnPropertyChanged(new PropertyChangedEventArgs("Journal"));
            }
        }

        public ECRMetaDataVM ECRMetaData
        {
            // Fetched from DataFacade on the first read and cached. UnloadConfiguration clears it,
            // so the next read fetches it again.
            get { return mECRMetaData ?? (mECRMetaData = DataFacade.Instance.GetECRMetadata(this)); }
            set { mECRMetaData = value; OnPropertyChanged(new PropertyChangedEventArgs("ECRMetaData")); }
        }

        /// <summary>
        /// Falls back to a fixed label when Name is null or empty.
        /// </summary>
        public override string ToString()
        {
            string result;

            if (!string.IsNullOrEmpty(this.Name))
            {
                result = Name;
            }
            else
            {
                result = "unknown cashregister";
            }

            return result;
        }

        /// <summary>
        /// Copies the view model state into the DTO held in Model and returns that same object.
        /// Configuration is copied only when one is loaded, so otherwise the DTO keeps its previous
        /// configuration. Reading Journal, CustomerData and ECRModel here creates them if they have
        /// not been read before.
        /// </summary>
        public override ElectronicCashRegisterDTO ToDataTransferObject()
        {
            if (Model == null)
            {
                Model = new ElectronicCashRegisterDTO();
            }
            Model.Name = Name;
            if (Configuration != null)
            {
                Model.Configuration = Configuration.ToDataTransferObject();
            }

            if (Journal != null)
            {
                Model.Journal = Journal.ToDataTransferObject();
            }

            if (CustomerData != null)
            {
                // Only Current is replaced, so Model.CustomerData itself has to be non-null at
                // this point.
                Model.CustomerData.Current = CustomerData.ToDataTransferObject();
            }
            Model.Model = ECRModel.ToDataTransferObject();

            return Model;
        }

        /// <summary>
        /// A null DTO becomes an empty one. Journal, Configuration and ECRMetaData are replaced
        /// only when the DTO carries them, so otherwise the previous child view models stay. Name
        /// goes through the filtering setter, so a name that filters to empty keeps the previous
        /// one.
        /// </summary>
        protected sealed override void SetValues(ElectronicCashRegisterDTO pModel)
        {
            if (pModel == null)
            {
                pModel = new ElectronicCashRegisterDTO();
            }
            Model = pModel;
            if (pModel.Journal != null)
            {
                Journal = new StandardJournalVM(pModel.Journal);
            }
            Name = pModel.Name;
            if (pModel.Configuration != null)
            {
                // The register is passed to the constructor as owner, and the Configuration setter
                // sets the owner again.
                Configuration = new ECRConfigurationVM(pModel.Configuration, this);
            }
            if (pModel.ECRMetaData != null)
            {
                ECRMetaData = new ECRMetaDataVM(pModel.ECRMetaData);
            }
        }
        /// <summary>
        /// Exports the DTO currently in Model as a full package. Edits in the child view models
        /// appear in the export only after ToDataTransferObject has copied them into Model.
        /// </summary>
        public void ExportAsPackage(string pDirectory)
        {
            DataFacade.Instance.ExportCashregister(new ExportParamterDTO
                                                       {
                                                           CashRegisterToExport = Model,
                                                           ExportFileFormat = SoftwareSwitches.ExportFileFormat.FullPackage,
                                                           ExportDirectory = pDirectory
                                                       });
        }

        /// <summary>
        /// After this, LoadConfig starts a new load because ConfigurationHistory is null, and
        /// ECRMetaData is fetched again on its next read.
        /// </summary>
        public void UnloadConfiguration()
        {
            Configuration = null;
            ConfigurationHistory = null;
            ECRMetaData = null;
        }

        /// <summary>
        /// The event is raised only when DataFacade returns without throwing. On failure a message
        /// box is shown, the exception is dropped, and listeners are not told.
        /// </summary>
        public void Delete()
        {
            try
            {
                DataFacade.Instance.DeleteCashregister(this);
            }
            catch (Exception)
            {
                MessageBox.Show("Kasse konnte nicht gelöscht werden");
                return;
            }
            OnCashregisterDeleted(new CashregisterDeletedEventArgs{DeletedRegister = this});
        }

        /// <summary>
        /// Does nothing while a load is running or when a history that reports IsLoaded is already
        /// present. The results arrive later through ConfigurationLoaderWorkerCompleted, not on
        /// return from this method.
        /// </summary>
        public void LoadConfig()
        {
            if (ConfigurationLoaderWorker.IsBusy)
            {
                return;
            }

            if (ConfigurationHistory == null || !ConfigurationHistory.IsLoaded)
            {
                ConfigurationLoaderWorker.RunWorkerAsync(this);
            }
        }


        public bool JournalExists()
        {
           return DataFacade.Instance.JournalExists(this);
        }
        public bool ConfigurationExists()
        {
            return DataFacade.Instance.CashRegisterHasConfguration(this);
        }

        /// <summary>
        /// Only resets the loaded flag; the journal object and its receipts stay attached to the
        /// register.
        /// </summary>
        public void UnloadJournal()
        {
            if (Journal != null)
            {
                Journal.JournalAlreadyLoaded = false;
            }
        }


        /// <summary>
        /// A failure is shown to the user with the exception message and is not rethrown, so
        /// callers cannot tell whether the store succeeded.
        /// </summary>
        public void Store()
        {
            try
            {
                DataFacade.Instance.StoreRegister(this);
            }
            catch (Exception e)
            {
                MessageBox.Show("Kasse konnte nicht gespeichert werden: " + e.Message);
            }
        }

        protected override bool SelectItemCommandCanExecute(object pObj)
        {
            return true;
        }

        /// <summary>
        /// True only when the journal holds at least one receipt item; a journal that loaded but
        /// has no receipts counts as not loaded.
        /// </summary>
        public bool JournalLoaded()
        {
            return Journal != null
                   && Journal.Receipts != null
                   && Journal.Receipts.Items != null
                   && Journal.Receipts.Items.Count > 0;
        }

        /// <summary>
        /// Returns null when the DTO, its register model or the tool is missing, instead of
        /// throwing.
        /// </summary>
        public ExternalProgrammingToolDTO GetProgrammingTool()
        {
            if (this.Model != null 
                && this.Model.Model != null 
                && this.Model.Model.ProgrammingTool != null)
            {
                return this.Model.Model.ProgrammingTool;
            }
            return null;
        }
    }
}
