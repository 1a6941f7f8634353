/*
 * Wraps one register's data transfer object and exposes it as child view models that are built
 * lazily on first read, either from Model's parts or through DataFacade. SetValues replaces Model
 * and drops the cached children, so the next read rebuilds them from the new object.
 * ToDataTransferObject copies edits back only from the children already built. Store, Delete,
 * export and the journal check hand this view model to DataFacade. Configuration depends on
 * ConfigurationHistory, which is loaded on first use.
 */
using System;
using System.Windows;
using GUI_Common_Journal.Common;
using GUI_Common_Journal.JournalModels.StandardJournal;
using MDMS_Common.DTO.Cashregister;
using MDMS_Common.DTO.Cashregister.Documents;
using MDMS_Common.DTO.Cashregister.ExternalTools;
using MDMS_Common.DTO.Export;
using MDMS_GUI.DataAccess;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration;
using MDMS_GUI.ViewModel.Components.CashRegister.ConfigurationHistory;
using MDMS_GUI.ViewModel.Components.CashRegister.CustomerData;
using MDMS_GUI.ViewModel.Components.CashRegister.ECRBaseData;
using MDMS_GUI.ViewModel.Components.CashRegister.Manufacturer.ECRModel;
using MDMS_GUI.ViewModel.Components.CashRegister.Metadata;

namespace MDMS_GUI.ViewModel.Components.CashRegister
{
    /// <summary>
    /// View model around one stored register (the CashRegister DTO); the successor of
    /// ElectronicCashRegisterVM. Child view models are built from Model on first read.
    /// </summary>
    public class CashRegisterVM : ABaseVM, IConvertableViewModel<MDMS_Common.DTO.Cashregister.CashRegister>
    {
        #region Fields
        private CashregisterBaseDataVM mCashregisterBaseData;
        private CustomerDataListVM mCustomerData;
        private CashregisterModelVM mCashregisterModel;
        private StandardJournalVM mJournal;
        private ECRMetaDataVM mECRMetaData;
        private ECRConfigurationVM mConfiguration;
        private ConfigurationHistoryVM mConfigurationHistory;
        #endregion

        #region Con-Decon-structur
        public CashRegisterVM(MDMS_Common.DTO.Cashregister.CashRegister pModel)
        {
            SetValues(pModel);
        }

        /// <summary>
        /// The same register record as the older view model holds.
        /// </summary>
        public static implicit operator CashRegisterVM(ElectronicCashRegisterVM pRegister)
        {
            // Null maps to null. Otherwise a new view model is built around pRegister.Model, and
            // none of the older view model's children are carried over.
            return pRegister == null ? null : new CashRegisterVM(pRegister.Model);
        }
        #endregion

        #region Properties
        public MDMS_Common.DTO.Cashregister.CashRegister Model { get; set; }

        /// <summary>
        /// The register's name; the serial number while it has none (a register from the data loader).
        /// </summary>
        public string Name
        {
            // Reading Name builds CashregisterBaseData if it does not exist yet. For example, an
            // empty name with serial 4711 shows 4711.
            get { return string.IsNullOrEmpty(CashregisterBaseData.Name) ? Model.Serial : CashregisterBaseData.Name; }
        }

        public CashregisterBaseDataVM CashregisterBaseData
        {
            get { return mCashregisterBaseData ?? (mCashregisterBaseData = new CashregisterBaseDataVM(Model.CashregisterBaseData)); }
        }

        public CustomerDataListVM CustomerData
        {
            get { return mCustomerData ?? (mCustomerData = new CustomerDataListVM(Model.CustomerData, this)); }
        }

        public CashregisterModelVM CashregisterModel
        {
            get
            {
                // Checked on every read while unset, so a view model appears as soon as Model gets
                // a register model; until then this returns null.
                if (mCashregisterModel == null && Model.CashregisterModel != null)
                {
                    mCashregisterModel = new CashregisterModelVM(Model.CashregisterModel);
                }
                return mCashregisterModel;
            }
        }

        /// <summary>
        /// Never null: a journal not loaded yet is an empty, hidden one.
        /// </summary>
        public StandardJournalVM Journal
        {
            get
            {
                if (mJournal == null)
                {
                    // SetInvisible runs only on this default journal, not on a journal passed to
                    // the setter.
                    mJournal = new StandardJournalVM();
                    mJournal.SetInvisible();
                }
                return mJournal;
            }
            set
            {
                mJournal = value;
                ThrowPropertyChangedEvent("Journal");
            }
        }

        public ECRMetaDataVM ECRMetaData
        {
            // Loaded once by DataFacade with this view model and cached; SetValues clears the
            // cache.
            get { return mECRMetaData ?? (mECRMetaData = DataFacade.Instance.GetECRMetadata(this)); }
        }

        /// <summary>
        /// The stored configurations of the register in their older form, read on first use.
        /// </summary>
        public ConfigurationHistoryVM ConfigurationHistory
        {
            // Asks DataFacade with this view model and passes 20. The result is cached until
            // SetValues or the setter replaces it.
            get { return mConfigurationHistory ?? (mConfigurationHistory = DataFacade.Instance.GetConfigurationHistory(this, 20)); }
            set
            {
                mConfigurationHistory = value;
                ThrowPropertyChangedEvent("ConfigurationHistory");
            }
        }

        /// <summary>
        /// The configuration worked on; until one is set, the newest stored one (null when none is stored).
        /// </summary>
        public ECRConfigurationVM Configuration
        {
            get
            {
                // Reading this loads ConfigurationHistory if needed. When the history has no
                // SelectedConfiguration, this stays null and the check repeats on the next read.
                if (mConfiguration == null && ConfigurationHistory.SelectedConfiguration != null)
                {
                    mConfiguration = DataFacade.Instance.ToVM(ConfigurationHistory.SelectedConfiguration);
                }
                return mConfiguration;
            }
            set
            {
                mConfiguration = value;
                ThrowPropertyChangedEvent("Configuration");
            }
        }
        #endregion

        #region Methods
        public void SetValues(MDMS_Common.DTO.Cashregister.CashRegister pModel)
        {
            // A null argument gives an empty register DTO, so Model is not null after SetValues
            // and the getters above can dereference it.
            Model = pModel ?? new MDMS_Common.DTO.Cashregister.CashRegister();
            // Clearing the caches makes each child rebuild from the new Model on its next read.
            mCashregisterBaseData = null;
            mCustomerData = null;
            mCashregisterModel = null;
            mECRMetaData = null;
            mConfiguration = null;
            mConfigurationHistory = null;
        }

        /// <summary>
        /// Writes the edits of the child view models into Model and returns that instance.
        /// </summary>
        public MDMS_Common.DTO.Cashregister.CashRegister ToDataTransferObject()
        {
            // Children that were never read leave their part of Model untouched. For example, if
            // only CustomerData was opened, only Model.CustomerData is replaced. Metadata,
            // configuration and history are not written back.
            if (mCashregisterBaseData != null) Model.CashregisterBaseData = mCashregisterBaseData.ToDataTransferObject();
            if (mCustomerData != null) Model.CustomerData = mCustomerData.ToDataTransferObject();
            if (mCashregisterModel != null) Model.CashregisterModel = mCashregisterModel.ToDataTransferObject();
            return Model;
        }

        public void Store()
        {
            try
            {
                // DataFacade stores the register from this view model. Name is announced again
                // afterwards because the base data name may have been edited.
                DataFacade.Instance.StoreRegister(this);
                ThrowPropertyChangedEvent("Name");
            }
            catch (Exception e)
            {
                // Any failure is logged and shown to the user, not rethrown, so callers cannot
                // tell from Store whether it succeeded.
                Log.Error(e);
                ShowStoreError(e);
            }
        }

        private static void ShowStoreError(Exception pException)
        {
            MessageBox.Show("Kasse konnte nicht gespeichert werden: " + pException.Message);
        }

        public void Delete()
        {
            DataFacade.Instance.DeleteCashregister(this);
        }

        public void ExportAsPackage(string pDirectory)
        {
            // ToDataTransferObject runs first, so unsaved edits of the built children go into the
            // package without being stored.
            DataFacade.Instance.ExportCashregister(new ExportParamterDTO
                                                       {
                                                           CashRegisterToExport = ToDataTransferObject(),
                                                           ExportFileFormat = SoftwareSwitches.ExportFileFormat.FullPackage,
                                                           ExportDirectory = pDirectory
                                                       });
        }

        public bool JournalExists()
        {
            return DataFacade.Instance.JournalExists(this);
        }

        public ExternalProgrammingToolDTO GetProgrammingTool()
        {
            // Returns null when the register has no model or metadata, unlike GetDocuments, which
            // returns an empty list in that case.
            if (Model.CashregisterModel == null || Model.CashregisterModel.Metadata == null)
            {
                return null;
            }
            return Model.CashregisterModel.Metadata.ProgrammingTool;
        }

        public ECRDocumentList GetDocuments()
        {
            if (Model.CashregisterModel == null || Model.CashregisterModel.Metadata == null)
            {
                return new ECRDocumentList();
            }
            return Model.CashregisterModel.Metadata.Documents;
        }

        public override string ToString()
        {
            return Model.ToString();
        }
        #endregion
    }
}
