/*
 * Gives the GUI's view models one entry point to the core services reached through
 * ServiceFactory.Instance, turning view models into DTOs and back. Calls that take time wrap their
 * service work in SetIsDataLoading. It is a counter that raises DataLoadingChanged with true on
 * every start and with false only once the starts are matched, so overlapping loads show as one
 * busy state. The single instance listens to the factory's status events and passes them on. A
 * later part converts between the current configuration model and the older ECRConfigurationDTO
 * form, mapping tax rates to slots and back by tax class, and caches the software configuration
 * and the latest available version.
 */
using GUI_Common_Journal.Status;
using MDMS_Common.DTO;
using MDMS_Common.DTO.Cashregister;
using MDMS_Common.DTO.ChangeLog;
using MDMS_Common.DTO.Configuration;
using MDMS_Common.DTO.Configuration.Logo;
using MDMS_Common.DTO.ConfigurationTypes;
using MDMS_Common.DTO.Configuration.System.Customization;
using MDMS_Common.DTO.Configuration.System.Functions;
using MDMS_Common.DTO.Dataloader;
using MDMS_Common.DTO.Dataloader.Integration;
using MDMS_Common.DTO.Export;
using MDMS_Common.DTO.Feedback;
using MDMS_Common.DTO.SoftwareConfiguration;
using MDMS_Common.Enum;
using MDMS_Common.Enum.SoftwareSwitches;
using MDMS_Common.Helper;
using MDMS_Core.Service;
using MDMS_GUI.LanguageManager;
using MDMS_GUI.ViewModel.Modules.CashregisterModules;
using MDMS_GUI.ViewModel.Modules.CashregisterModules.CashRegisterConfigurator.Export;
using MDMS_GUI.ViewModel.Modules.CashregisterModules.JournalViewer.Exporter;
using MDMS_GUI.ViewModel.Modules.PlatformModules.DataLoader.CashregisterJournalData;
using MDMS_GUI.ViewModel.Modules.PlatformModules.MainScreen;
using MDMS_GUI.ViewModel.Modules.PlatformModules.SoftwareConfiguration;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Configuration;
using System.Linq;
using System.Windows;
using TaxClassification = CR_TechnicalSecurityEngine.LogMessages.ApplicationData.Transaction.CashregisterSpecific.Invoice.Taxes.TaxClassification;

namespace MDMS_GUI.DataAccess
{
    /// <summary>
    /// A facade enabling data access to the MDMS core
    /// </summary>
    public class DataFacade : ALoadingStatusReportingGUIComponentVM
    {
        //initialized with property may throw Exceptions, so a singleton pattern is used here
        #region Variables

        private static DataFacade mInstance;

        #endregion


        #region EventHandling
        /// <summary>
        /// Signature of the busy-state notification; pSender is always this facade when raised
        /// through OnDataLoading.
        /// </summary>
        public delegate void DataLoadingChangedEvent(object pSender, DataLoadingEventArgs pArgs);

        /// <summary>
        /// Raised with IsDataLoading true each time a load starts and with false only when the
        /// SetIsDataLoading counter drops to zero or below, so subscribers see one busy period for
        /// nested or overlapping loads.
        /// </summary>
        public event DataLoadingChangedEvent DataLoadingChanged;

        /// <summary>
        /// Fires a data loading event
        /// </summary>
        public void OnDataLoading(DataLoadingEventArgs pPargs)
        {
            // Copying the delegate to a local first means the null check and the call see the same
            // invocation list, even if a subscriber detaches in between.
            DataLoadingChangedEvent handler = DataLoadingChanged;
            if (handler != null) handler(this, pPargs);
        }

        /// <summary>
        /// Payload of DataLoadingChanged: a busy flag and the status text to show with it.
        /// </summary>
        public class DataLoadingEventArgs
        {
            public bool IsDataLoading { get; set; }
            /// <summary>
            /// The text passed to SetIsDataLoading; the "finished" events carry the default empty
            /// string because every caller ends with SetIsDataLoading(false) without a text.
            /// </summary>
            public string CurrentState { get; set; }
        }
        #endregion

        #region Metadata
        /// <summary>
        /// Reads the register's metadata through the local register service and wraps it in a view
        /// model; returns null when the service throws, after logging a warning.
        /// </summary>
        public ViewModel.Components.CashRegister.Metadata.ECRMetaDataVM GetECRMetadata(ViewModel.Components.CashRegister.CashRegisterVM pCr)
        {
            SetIsDataLoading(true, LanguageManager.LanguageManager.GetValueByName("LoadingState_ReadingMetadata"));

            ViewModel.Components.CashRegister.Metadata.ECRMetaDataVM ecrMetaData = null;
            try
            {
                // The service is given the register's model object, not a DTO built from the view
                // model.
                ecrMetaData = new ViewModel.Components.CashRegister.Metadata.ECRMetaDataVM(ServiceFactory.Instance.LocalCashRegisterService.GetECRMetadata(pCr.Model));
            }
            catch (Exception ex)
            {
                Log.Warn(ex);
            }
            // Runs on both the success and the failure path, because the catch above swallows the
            // exception; this keeps the busy counter balanced.
            SetIsDataLoading(false);
            return ecrMetaData;
        }


        #endregion

        #region CashRegister
        /// <summary>
        /// Asks the local register service whether a register equal to the view model's DTO is
        /// already stored; any exception from the service passes to the caller, but the finally
        /// block still lowers the busy counter.
        /// </summary>
        public bool CashRegisterIsAlreadyManaged(ViewModel.Components.CashRegister.CashRegisterVM pCr)
        {
            SetIsDataLoading(true, "Prüfe ob verwaltete Kasse");
            // This raises a second busy event directly, without touching the counter, so only the
            // SetIsDataLoading call above is matched by the one in finally.
            OnDataLoading(new DataLoadingEventArgs { IsDataLoading = true });
            try
            {
                return ServiceFactory.Instance.LocalCashRegisterService.CashRegisterExists(pCr.ToDataTransferObject());
            }
            finally
            {
                SetIsDataLoading(false);
            }
        }

        /// <summary>
        /// Persists the register built from the view model and returns the same view model
        /// instance; throws ArgumentNullException for a null argument and lets service errors pass
        /// through after the busy counter is lowered.
        /// </summary>
        public ViewModel.Components.CashRegister.CashRegisterVM StoreRegister(ViewModel.Components.CashRegister.CashRegisterVM pRegister)
        {
            if (pRegister == null)
            {
                throw new ArgumentNullException("pRegister");
            }
            SetIsDataLoading(true, LanguageManager.LanguageManager.GetValueByName("LoadingState_PersistingData"));
            try
            {
            var ecr = pRegister.ToDataTransferObject();
            if (ecr == null)
            {
                throw new Exception();
            }
            // Metadata is created on demand so the version stamp below always has a target.
            if (ecr.MDMSMetadata == null)
            {
                ecr.MDMSMetadata = new MDMS_Common.DTO.Cashregister.MDMSMetadata.MDMSMetadata();
            }
            // Stamps the register with the value of the "Version" app setting at save time; when
            // that key is missing the setting read yields null and null is stored.
            ecr.MDMSMetadata.MDMSVersion = ConfigurationManager.AppSettings.Get("Version");
            ServiceFactory.Instance.LocalCashRegisterService.Store(ecr);
            }
            finally
            {
                SetIsDataLoading(false);
            }
            // The view model is returned unchanged; the DTO stored above is a separate object
            // built by ToDataTransferObject.
            return pRegister;
        }

        /// <summary>
        /// Builds a list view model with one CashRegisterVM per stored register; a null list from
        /// the service gives an empty list view model.
        /// </summary>
        public ViewModel.Components.CashRegister.List.CashregisterListVM GetAllCashRegister()
        {
            SetIsDataLoading(true, LanguageManager.LanguageManager.GetValueByName("LoadingState_ReadingData"));
            var result = new ViewModel.Components.CashRegister.List.CashregisterListVM();
            try
            {
                var ecrList = ServiceFactory.Instance.LocalCashRegisterService.GetAll("");
                if (ecrList != null)
                {
                    // Each element is cast to CashRegister by the foreach, so the service list
                    // must hold only that type.
                    foreach (CashRegister ecr in ecrList)
                    {
                        result.Add(new ViewModel.Components.CashRegister.CashRegisterVM(ecr));
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is wrapped, logged and rethrown. The counter is decremented before
                // the exception leaves.
                Exception exception = new Exception("Error while fetching all ECR", ex);
                // The counter is lowered here rather than in a finally because the success path
                // lowers it separately below; each path lowers it exactly once.
                Log.Error(exception);
                SetIsDataLoading(false);
                throw exception;
            }
            SetIsDataLoading(false);
            return result;
        }

        /// <summary>
        /// Deletes the stored register behind the view model; a null view model or a view model
        /// without a model is ignored, and no busy state is shown.
        /// </summary>
        public void DeleteCashregister(ViewModel.Components.CashRegister.CashRegisterVM pCashRegisterVM)
        {
            if (pCashRegisterVM == null || pCashRegisterVM.Model == null) { return; }

            ServiceFactory.Instance.LocalCashRegisterService.DeleteCashregister(pCashRegisterVM.Model);
        }

        #endregion 

        #region Constructors

        /// <summary>
        /// Lazily created single instance; the first access runs the private constructor, which
        /// hooks the service factory, so ServiceFactory.Instance must be reachable at that point.
        /// </summary>
        public static DataFacade Instance
        {
            get
            {
                return mInstance ?? (mInstance = new DataFacade());
            }
        }


        /// <summary>
        /// Private so that Instance is the only way to get a facade and the factory's event is
        /// subscribed only once per instance.
        /// </summary>
        private DataFacade()
        {
            ServiceFactory.Instance.StatusChanged += ServiceFactoryStatusChangedHandler;
        }

        /// <summary>
        /// Forwards status changes of the service factory through the base class's
        /// RethrowStatusChangedHandler, so listeners on this facade also see core service status.
        /// </summary>
        private void ServiceFactoryStatusChangedHandler(object pPsender, Common_Journal.General.StatusReporting.AStatusReportingComponent.StatusChangedEventArgs pPargs)
        {
            RethrowStatusChangedHandler(pPsender,pPargs);
        }

        #endregion

        #region ModelLibrary

        /// <summary>
        /// Wraps every model entry of the manufacturer library in a model list view model, with no
        /// busy state shown.
        /// </summary>
        public ViewModel.Components.CashRegister.Manufacturer.ECRModel.CashregisterModelListVM GetAllECRModels()
        {
            var LibEntryListDtos = ServiceFactory.Instance.ManufacturerService.GetAllModel();
            return new ViewModel.Components.CashRegister.Manufacturer.ECRModel.CashregisterModelListVM(LibEntryListDtos);
        }

        /// <summary>
        /// The programming tools of the library's models, shown or hidden as pVisible says.
        /// </summary>
        public ViewModel.Components.ExternalProgrammingTools.ExternalProgrammingSoftwareListVM GetExternalProgrammingTools(bool pVisible)
        {
            // The list view model is built by its own constructor; this method only sets its
            // visibility from pVisible.
            var tools = new ViewModel.Components.ExternalProgrammingTools.ExternalProgrammingSoftwareListVM();
            tools.SetVisible(pVisible);
            return tools;
        }

        #endregion

        #region Dataloader
        /// <summary>
        /// Reads the register data of the parameter's drive or folder (without one, of the storages
        /// the journal loader offers) and gives the first register found of the parameter's model
        /// (NOT_SPECIFIED: any), with the stored register or else a new one of the library's model;
        /// null when no register data is found.
        /// </summary>
        public ECRDataloaderResultDTO LoadData(ECRDataloaderParameterDTO pParameter)
        {
            // With no path, every source the journal loader reports is added to the parameter's
            // storage list; with a path, one local storage of type USB for that folder is added.
            // The list is added to, not replaced, so reusing one parameter object across calls
            // keeps earlier storages.
            if (string.IsNullOrEmpty(pParameter.Path))
            {
                foreach (Common_Journal.Storage.General.AStorage storage in ServiceFactory.Instance.CashregisterJournalDataLoaderService.GetAvailableSources())
                {
                    pParameter.StoragesToLoadFrom.Add(storage);
                }
            }
            else
            {
                pParameter.StoragesToLoadFrom.Add(new Common_Journal.Storage.GenericStorages.LocalStorage.GenericLocalStorage(pParameter.Path, Common_Journal.Storage.General.StorageType.USB));
            }
            // Takes the first loaded entry whose model matches the parameter's model;
            // NOT_SPECIFIED makes the condition true for every entry, so the first entry of the
            // list wins.
            var data = ServiceFactory.Instance.CashregisterJournalDataLoaderService.LoadCashregisterData(pParameter)
                                     .Find(p => pParameter.ECRModel == Common_Journal.General.Enumerals.ECRModel.NOT_SPECIFIED || p.Model == pParameter.ECRModel);
            if (data == null)
            {
                return null;
            }
            // The register comes from the local store by serial number. If it is not stored, a new
            // register is built; its model comes from the manufacturer library, or when the
            // library lacks it, a placeholder model named after the loaded model with the loaded
            // manufacturer as metadata.
            CashRegister register = ServiceFactory.Instance.LocalCashRegisterService.Load(data.SerialNumber)
                                    ?? new CashRegister
                                           {
                                               Serial = data.SerialNumber,
                                               CashregisterModel = ServiceFactory.Instance.ManufacturerService.GetModel(data.Model)
                                                                   ?? new MDMS_Common.DTO.Cashregister.ECRModel.CashregisterModel
                                                                          {
                                                                              ModelName = data.Model,
                                                                              Metadata = new MDMS_Common.DTO.Cashregister.ECRModel.CashregisterModelMetadata { Manufacturer = data.Manufacturer, AsEnum = data.Model }
                                                                          }
                                           };
            // Copies the loaded fields into the result; CashRegisterIsAlreadyManaged comes from
            // the loader's own DataAlreadyManaged flag, not from whether the store lookup above
            // found the register.
            return new ECRDataloaderResultDTO
                       {
                           SerialNumber = data.SerialNumber,
                           Manufacturer = data.Manufacturer,
                           Model = data.Model,
                           JournalFiles = data.JournalFiles,
                           LastAccessDate = data.LastAccessDate,
                           CashRegisterIsAlreadyManaged = data.DataAlreadyManaged,
                           IncomingRegister = register
                       };
        }

        /// <summary>
        /// Takes the loaded data into the local store under the register the wizard settled on. A
        /// register not yet managed is stored first, so the integration keeps the name and model
        /// chosen in the wizard. NoIntegration when the integration fails.
        /// </summary>
        public IntegrationResultDTO Integrate(ECRDataloaderResultDTO pLoaderResult)
        {
            // The register chosen in the wizard decides the serial, overwriting the one found on
            // the medium, so the integration writes under that register.
            CashRegister register = pLoaderResult.IncomingRegister;
            pLoaderResult.SerialNumber = register.Serial;
            // A register not yet managed is stored before integrating so the integration service
            // finds it under its serial.
            if (!pLoaderResult.CashRegisterIsAlreadyManaged)
            {
                ServiceFactory.Instance.LocalCashRegisterService.Store(register);
            }
            // The integration service takes a list; a list of exactly one loader result is passed
            // and the first result is taken, so its result list must have at least one entry.
            IntegrationResult outcome = ServiceFactory.Instance.DataIntegrationService.Integrate(new MDMS_Common.DTO.Dataloader.General.DataLoaderResultList { pLoaderResult })[0];
            // The register is loaded again after integrating so the result holds the stored state.
            // Action: failure gives NoIntegration; success gives UPDATE for an already managed
            // register and ADD otherwise. AllFilesOk simply mirrors Success.
            return new IntegrationResultDTO
                       {
                           Success = outcome.Success,
                           TouchedFileList = outcome.TouchedFileList,
                           IntegrationDataPoint = outcome.IntegrationDataPoint,
                           ElectronicCashRegister = ServiceFactory.Instance.LocalCashRegisterService.Load(register.Serial),
                           IntegrationAction = !outcome.Success ? IntegrationAction.NoIntegration : pLoaderResult.CashRegisterIsAlreadyManaged ? IntegrationAction.UPDATE : IntegrationAction.ADD,
                           ValidationResult = new ValidationResultDTO { AllFilesOk = outcome.Success }
                       };
        }
        #endregion
        #region Feedback
        /// <summary>
        /// Sends feedback through the feedback service. On failure the error is logged, shown with
        /// a localized prefix and the method returns early; on success a confirmation is shown only
        /// when a feedback medium was chosen.
        /// </summary>
        public void SendFeedBack(FeedbackInformationDTO pFeedbackInformationDTO)
        {
            try
            {
                SetIsDataLoading(true, LanguageManager.LanguageManager.GetValueByName("LoadingState_Sending"));
                ServiceFactory.Instance.FeedBackService.SendFeedback(pFeedbackInformationDTO);
                // Lowered inside the try on success; the catch lowers it on failure, so exactly
                // one decrement happens in either case.
                SetIsDataLoading(false);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                MessageBox.Show(LanguageManager.LanguageManager.GetValueByName("Feedback_FeedbackWasNotSend") + ": " + ex.Message);
                SetIsDataLoading(false);
                return;
            }
			// With FeedbackMedium.NoMedium the send still ran, but no confirmation box appears.
			if(pFeedbackInformationDTO.FeedbackMedium != FeedbackMedium.NoMedium)
			{
				MessageBox.Show(LanguageManager.LanguageManager.GetValueByName("Feedback_FeedbackWasSend"));
			}
        }
        #endregion
        #region Export

        /// <summary>
        /// Lists the journal export formats as view models with localized descriptions.
        /// </summary>
        public ObservableCollection<ExportFormatVM> GetAvailableJournalExportFormats()
        {
            List<ExportFormatDTO> result = ServiceFactory.Instance.FileExportService.GetJournalExportFormats();
            ObservableCollection<ExportFormatVM> returnValue = new ObservableCollection<ExportFormatVM>();
            foreach (ExportFormatDTO data in result)
            {
                // The service's Description is used as a language key and replaced in place by its
                // translated text, so the DTO objects returned by the service are changed.
                data.Description = LanguageManager.LanguageManager.GetValueByName(data.Description);
                returnValue.Add(new ExportFormatVM(data));
            }
            return returnValue;
        }

        #endregion

        #region Other
        /// <summary>
        /// Serial numbers of all stored registers, straight from the local register service.
        /// </summary>
        public List<string> GetAllSerials()
        {
            return ServiceFactory.Instance.LocalCashRegisterService.GetAllSerials();
        }

        /// <summary>
        /// Filled on the first GetSoftwareConfiguration call and replaced only by
        /// StoreSoftwareConfiguration's failure path; nothing else clears it.
        /// </summary>
        private SoftwareConfigurationVM SoftwareConfigurationCache { get; set; }

        public SoftwareConfigurationVM GetSoftwareConfiguration()
        {
            // Once cached, the service is not asked again, so changes made outside this facade are
            // not seen through this method.
            if (SoftwareConfigurationCache != null) { return SoftwareConfigurationCache; }
            SoftwareConfigurationVM result = new SoftwareConfigurationVM(ServiceFactory.Instance.SoftwareConfigurationService.GetSoftwareConfiguration());
            SoftwareConfigurationCache = result;
            return result;
        }

        /// <summary>
        /// Reads the configuration from the service on every call, bypassing the view model cache.
        /// </summary>
        public SoftwareConfigurationDTO GetSoftwareConfigurationAsDTO()
        {
            return ServiceFactory.Instance.SoftwareConfigurationService.GetSoftwareConfiguration();
        }

        /// <summary>
        /// Stores the configuration and returns what the service returns. If the store throws, the
        /// error is shown and logged, the view model is cached as the current configuration and its
        /// model is returned instead.
        /// </summary>
        public SoftwareConfigurationDTO StoreSoftwareConfiguration(SoftwareConfigurationVM pConfiguration)
        {
            try
            {
                return ServiceFactory.Instance.SoftwareConfigurationService.Store(pConfiguration.ToDataTransferObject());
            }
            catch (Exception ex)
            {
                string message = LanguageManager.LanguageManager.GetValueByName("Configuration_ConfigurationCouldNotBeChanged");
                MessageBox.Show(message + " " + ex.Message);
                Log.Error(message, ex);
            }
            // Only reached when the store above threw, since a successful store returns straight
            // from the try block.
            SoftwareConfigurationCache = pConfiguration;
            return pConfiguration.Model;
        }

        /// <summary>
        /// Saves the view model's configuration, turned into a DTO, as a register-independent
        /// custom template; service errors reach the caller after the busy counter is lowered.
        /// </summary>
        public void SaveAsCustomTemplate(ViewModel.Components.CashRegister.Configuration.CashregisterConfigurationVM pConfig)
        {
            SetIsDataLoading(true, "Schreibe Kassenunabhängige Vorlage");
            try
            {
                CashregisterConfiguration config = pConfig.ToDataTransferObject();
                ServiceFactory.Instance.TemplateService.StoreAsCustomTemplate(config);
            }
            finally
            {
                SetIsDataLoading(false);
            }
        }

        /// <summary>
        /// Has the template service write the template to the given folder and file name, showing a
        /// busy state while it runs.
        /// </summary>
        public void ExportConfigurationTemplate(string pFileSystempath, string pFilename)
        {
            SetIsDataLoading(true, "Exportiere Kassenunabhängige Vorlage");
            try
            {
                ServiceFactory.Instance.TemplateService.ExportTemplate(pFileSystempath, pFilename);
            }
            finally
            {
                SetIsDataLoading(false);
            }
        }

        /// <summary>
        /// Unlike SaveAsCustomTemplate, this stores the view model's own model object rather than a
        /// DTO built from it.
        /// </summary>
        public void ImportCustomTemplate(ViewModel.Components.CashRegister.Configuration.CashregisterConfigurationVM pConfig)
        {
            SetIsDataLoading(true, "Importiere Kassenunabhängige Vorlage");
            try
            {
                CashregisterConfiguration config = pConfig.Model;
                // The creation date is set to the import time on that shared model object, so the
                // view model also sees the new date.
                config.CreationDate = DateTime.Now;
                ServiceFactory.Instance.TemplateService.StoreAsCustomTemplate(config);
            }
            finally
            {
                SetIsDataLoading(false);
            }
        }


        /// <summary>
        /// Count of loads in progress; raised by SetIsDataLoading(true) and lowered by
        /// SetIsDataLoading(false).
        /// </summary>
        private int NumberLoadingThreads { get; set; }

        /// <summary>
        /// Every call with true must be matched by one with false. Example: two overlapping loads
        /// take the counter 0→1→2, each raising a busy event; the first end gives 1 and raises
        /// nothing, the second gives 0 and raises the single not-busy event.
        /// </summary>
        private void SetIsDataLoading(bool pB, string pCurrentState = "")
        {
            if (pB)
            {

                NumberLoadingThreads++;
                OnDataLoading(new DataLoadingEventArgs { IsDataLoading = true, CurrentState = pCurrentState });
            }
            else
            {
                NumberLoadingThreads--;
                // Checked with <= rather than == so a counter pushed below zero still reports
                // not-busy instead of staying busy.
                if (NumberLoadingThreads <= 0)
                {
                    OnDataLoading(new DataLoadingEventArgs { IsDataLoading = false, CurrentState = pCurrentState });
                }
            }
        }

        /// <summary>
        /// Exports a register configuration through the export service; on failure the error is
        /// logged and shown, and the result view model is built from a null result.
        /// </summary>
        public ViewModel.Modules.CashregisterModules.CashRegisterConfigurator.Export.ECRConfigurationExportResultVM ExportECRConfiguration(ConfigurationExportParameter pPara)
        {
           
            ECRConfigurationExportResultDTO result = null;

            try
            {
                result = ServiceFactory.Instance.ECRConfigurationExportService.Export(pPara);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                MessageBox.Show("Fehler beim exportieren: " + ex.Message);
            }
            return new ECRConfigurationExportResultVM(result);
        }

        #endregion

        #region SoftwareConfiguration

        #region Hardware
        /// <summary>
        /// Device of the SD card as reported by the communication device service.
        /// </summary>
        public string GetSDDevice()
        {
            return ServiceFactory.Instance.CommunicationDeviceService.GetSDCardDevice();
        }

        public int GetActualECRComport()
        {
            return ServiceFactory.Instance.CommunicationDeviceService.GetECRComportNumber();
        }

        /// <summary>
        /// One view model per communication medium the device service reports; a null list gives an
        /// empty collection.
        /// </summary>
        public ObservableCollection<ViewModel.Components.CommunicationMediumSelection.Elements.CommunicationMediumVM> GetCommunicationMediums()
        {
            ObservableCollection<ViewModel.Components.CommunicationMediumSelection.Elements.CommunicationMediumVM> result = new ObservableCollection<ViewModel.Components.CommunicationMediumSelection.Elements.CommunicationMediumVM>();



            List<CommunicationMedium> dtos = ServiceFactory.Instance.CommunicationDeviceService.GetMediums();
            if (dtos != null)
            {
                foreach (CommunicationMedium dto in dtos)
                {
                    result.Add(new ViewModel.Components.CommunicationMediumSelection.Elements.CommunicationMediumVM(dto));
                }
            }



            return result;
        }
        #endregion

        /// <summary>
        /// Wraps each configuration export format in a view model; a null list from the service
        /// would fail in the foreach.
        /// </summary>
        public List<ViewModel.Modules.CashregisterModules.CashRegisterConfigurator.Export.ECRConfigurationExportFormatVM> GetECRConfigurationExportFormats()
        {
            List<ConfigurationExportFormatDTO> result = ServiceFactory.Instance.ECRConfigurationExportService.GetFormats();
            List<ECRConfigurationExportFormatVM> vMs = new List<ECRConfigurationExportFormatVM>();
            foreach (ConfigurationExportFormatDTO item in result)
            {
                vMs.Add(new ECRConfigurationExportFormatVM(item));
            }
            return vMs;
        }

        #region ChangeLog

        /// <summary>
        /// Copies the change log's lines into a collection for binding; an empty collection when
        /// there is no change log or it has no lines.
        /// </summary>
        public static ObservableCollection<string> GetChangeLog()
        {
            ChangeLogDTO result = ServiceFactory.Instance.SoftwareUpdateService.GetChangeLog();
            ObservableCollection<string> returnValue = new ObservableCollection<string>();
            if (result != null && result.Lines != null)
            {
                foreach (string line in result.Lines)
                {
                    returnValue.Add(line);
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Last version read from the update service; null until read, and null again when the
        /// service reports none.
        /// </summary>
        private Helper_Versioning.DataTypes.SoftwareVersionNumber mLatestSoftwareVersion;

        /// <summary>
        /// Read from the software information on every call, without caching.
        /// </summary>
        public Helper_Versioning.DataTypes.SoftwareVersionNumber GetCurrentSoftwareVersion()
        {
            return ServiceFactory.Instance.SoftwareConfigurationService.GetSoftwareInformation().Version;
        }

        /// <summary>
        /// The newest version in the update folder, read again when forced or not read yet; null when there is none.
        /// </summary>
        public Helper_Versioning.DataTypes.SoftwareVersionNumber GetLatestSoftwareVersion(bool pForceRefresh)
        {
            // A null cached value is treated as "not read", so when no newer version exists the
            // update service is asked again on every call.
            if (pForceRefresh || mLatestSoftwareVersion == null)
            {
                mLatestSoftwareVersion = ServiceFactory.Instance.SoftwareUpdateService.GetLatestSoftwareVersion();
            }
            return mLatestSoftwareVersion;
        }

        /// <summary>
        /// True only when a latest version is known and compares greater than the running one; it
        /// uses the cached latest version without forcing a refresh.
        /// </summary>
        public bool NewerSoftwareVersionAvailable()
        {
            Helper_Versioning.DataTypes.SoftwareVersionNumber latest = GetLatestSoftwareVersion(false);
            return latest != null && latest.CompareTo(GetCurrentSoftwareVersion()) > 0;
        }

        /// <summary>
        /// Hands the download to the update service and returns the file it reports.
        /// </summary>
        public System.IO.FileInfo DownloadNewVersion()
        {
            return ServiceFactory.Instance.SoftwareUpdateService.DownloadNewVersion();
        }
        #endregion
        #endregion

        /// <summary>
        /// Validates the parameter before raising the busy counter, so an argument exception leaves
        /// the counter untouched; export errors pass to the caller after the counter is lowered.
        /// </summary>
        public MDMS_Common.DTO.Export.ExportResult ExportCashregister(ExportParamterDTO pPara)
        {
            if (pPara == null)
            {
                throw new ArgumentNullException("pPara");
            }
            if (pPara.CashRegisterToExport == null)
            {
                throw new ArgumentException("CashRegister cannot be null");
            }

            SetIsDataLoading(true, "Exportiere");
            try
            {
                return ServiceFactory.Instance.FileExportService.Export(pPara);
            }
            finally
            {
                SetIsDataLoading(false);
            }
        }

        #region ECRFunctions
        /// <summary>
        /// Asks the function service for the metadata of the given function.
        /// </summary>
        public FunctionDTO GetFunctionMetadata(FunctionDTO pFunction)
        {
            return ServiceFactory.Instance.ECRFunctionService.GetFunctionMetadata(pFunction);
        }
        #endregion

        #region Template

        /// <summary>
        /// Looks up a register function by name; note the service takes the register first and the
        /// name second.
        /// </summary>
        public FunctionDTO GetFunctionByName(string pFunctionName, CashRegister pRegister)
        {
            return ServiceFactory.Instance.LocalCashRegisterService.GetECRFunctionByName(pRegister, pFunctionName);
        }

        #endregion

        #region ECRLogo
        /// <summary>
        /// Validates a logo with the register that owns it, three Owner levels up from the logo
        /// view model. Returns an empty list when any level is missing, so a logo not yet attached
        /// to a register passes with no messages.
        /// </summary>
        public List<string> ValidationLogo(ViewModel.Components.CashRegister.Configuration.Logo.LogoVM pLogoVM)
        {
            // The DTO is built before the owner check, so a logo view model that cannot build one
            // fails even when its owners are missing.
            ECRLogoDTO dto = pLogoVM.ToDataTransferObject();
            if (pLogoVM.Owner == null || pLogoVM.Owner.Owner == null || pLogoVM.Owner.Owner.Owner == null)
            {
                return new List<string>();
            }
            CashRegister cr = pLogoVM.Owner.Owner.Owner.Model;
            return ServiceFactory.Instance.ValidationService.ValidateLogo(dto, cr, pLogoVM.IsHeader);
        }
        #endregion



        #region Journal

        /// <summary>
        /// Throws ArgumentNullException for a null view model; otherwise asks the journal service
        /// about the view model's model.
        /// </summary>
        public bool JournalExists(ViewModel.Components.CashRegister.CashRegisterVM pCashRegisterVM)
        {
            if (pCashRegisterVM == null) { throw new ArgumentNullException("pCashRegisterVM"); }
            return ServiceFactory.Instance.CashregisterJournalService.JournalExists(pCashRegisterVM.Model);
        }

        /// <summary>
        /// The register's journal, all of it or the part the date filter names.
        /// </summary>
        public GUI_Common_Journal.JournalModels.StandardJournal.StandardJournalVM LoadJournal(ViewModel.Components.CashRegister.CashRegisterVM pCashRegisterVM, Common_Journal.JournalModels.StandardJournal.Current.JournalFilter.DateFilter.DateFilterDTO pDateFilter)
        {
            // Passes the model on; a null view model fails here with a NullReferenceException
            // rather than an argument exception.
            return LoadJournal(pCashRegisterVM.Model, pDateFilter);
        }

        /// <summary>
        /// The register's journal, all of it or the part the date filter names; the register record keeps it as its Journal.
        /// </summary>
        public GUI_Common_Journal.JournalModels.StandardJournal.StandardJournalVM LoadJournal(CashRegister pCashRegister, Common_Journal.JournalModels.StandardJournal.Current.JournalFilter.DateFilter.DateFilterDTO pDateFilter)
        {
            SetIsDataLoading(true, LanguageManager.LanguageManager.GetValueByName("LoadingState_ReadingData"));
            try
            {
                var journal = ServiceFactory.Instance.CashregisterJournalService.Load(pCashRegister, pDateFilter);
                // The loaded journal is attached to the register object passed in, so later users
                // of that register see it without loading again.
                pCashRegister.Journal = journal;
                return new GUI_Common_Journal.JournalModels.StandardJournal.StandardJournalVM(journal);
            }
            finally
            {
                SetIsDataLoading(false);
            }
        }
        #endregion

        #region ConfigurationHistory
        /// <summary>
        /// The stored configurations of the register in their older form, newest first, at most
        /// pMaxResults; Configs stays null when none is stored.
        /// </summary>
        public ViewModel.Components.CashRegister.ConfigurationHistory.ConfigurationHistoryVM GetConfigurationHistory(ViewModel.Components.CashRegister.CashRegisterVM pRegister, int pMaxResults)
        {
            // The counter is lowered in finally right after the service call, so the conversion
            // below runs outside the busy state and a service error leaves it balanced.
            SetIsDataLoading(true, LanguageManager.LanguageManager.GetValueByName("LoadingState_ReadingData"));
            CashregisterConfigurationList lConfigurations;
            try
            {
                lConfigurations = ServiceFactory.Instance.LocalConfigurationService.Load(new MDMS_Core.Service.Configuration.LoadConfigurationParameter
                                                                                         {
                                                                                             ConfigurationSource = MDMS_Core.Service.Configuration.ConfigurationSource.Local,
                                                                                             MaxResults = pMaxResults,
                                                                                             CashRegister = pRegister.Model
                                                                                         });
            }
            finally
            {
                SetIsDataLoading(false);
            }
            ConfigurationHistoryDTO lHistory = new ConfigurationHistoryDTO();
            // Configs is set only when at least one configuration came back; with none it stays at
            // the DTO's initial value.
            if (lConfigurations.Count > 0)
            {
                lHistory.Configs = lConfigurations.Select(ToOlderConfiguration).ToList();
            }
            return new ViewModel.Components.CashRegister.ConfigurationHistory.ConfigurationHistoryVM(lHistory);
        }

        /// <summary>
        /// Stores the register's configuration as one of its configurations, kept for both ways
        /// (a stored one of the same creation time is replaced).
        /// </summary>
        public void SaveECRConfig(ViewModel.Components.CashRegister.CashRegisterVM pRegister)
        {
            // The view model's older DTO is converted to the current configuration form, which
            // also resolves its tax slots against its own tax table.
            CashregisterConfiguration lConfiguration = ToConfiguration(pRegister.Configuration.ToDataTransferObject());
            // Marked for both transfer directions, and owned by the register as built from its
            // view model at this moment.
            lConfiguration.IncomingOutgoing = FileTransferDirection.BothWays;
            lConfiguration.BelongsToCashregister = pRegister.ToDataTransferObject();
            ServiceFactory.Instance.LocalConfigurationService.StoreConfiguration(lConfiguration);
        }

        /// <summary>
        /// Sends the register's configuration to it through the medium; pTargetDrive, when not
        /// empty, is the medium's folder (the drive of the register's SD card).
        /// </summary>
        public void ApplyConfiguration(ViewModel.Components.CashRegister.ElectronicCashRegisterVM pRegister, ECRCommunicationMedium pMedium, string pTargetDrive)
        {
            // The configuration sent is converted fresh from the view model, not read from the
            // store, so unsaved edits are sent as well.
            ServiceFactory.Instance.ConfigurationTransferService.SendConfiguration(new MDMS_Core.Service.Transfer.SendConfigurationParameter
                                                                                       {
                                                                                           CashRegister = pRegister.Model,
                                                                                           Configuration = ToConfiguration(pRegister.Configuration.ToDataTransferObject()),
                                                                                           Medium = pMedium,
                                                                                           TargetDirectory = pTargetDrive
                                                                                       });
        }

        /// <summary>
        /// Wraps an older configuration DTO in its view model, with no service call.
        /// </summary>
        public ViewModel.Components.CashRegister.Configuration.ECRConfigurationVM ToVM(ECRConfigurationDTO pConfiguration)
        {
            return new ViewModel.Components.CashRegister.Configuration.ECRConfigurationVM(pConfiguration);
        }

        /// <summary>
        /// True when the local configuration service returns at least one configuration of source
        /// CurrentValue for the register, unlike the history, which reads source Local.
        /// </summary>
        public bool CashRegisterHasConfguration(ViewModel.Components.CashRegister.ElectronicCashRegisterVM pRegister)
        {
            return ServiceFactory.Instance.LocalConfigurationService.Load(new MDMS_Core.Service.Configuration.LoadConfigurationParameter
                                                                              {
                                                                                  ConfigurationSource = MDMS_Core.Service.Configuration.ConfigurationSource.CurrentValue,
                                                                                  CashRegister = pRegister.Model
                                                                              }).Count > 0;
        }

        /// <summary>
        /// The register with the edits of the older view model.
        /// </summary>
        public ViewModel.Components.CashRegister.ElectronicCashRegisterVM StoreRegister(ViewModel.Components.CashRegister.ElectronicCashRegisterVM pRegister)
        {
            // Builds a current-form view model from the older one's DTO and stores it through the
            // other StoreRegister overload, which stamps the version and shows the busy state; the
            // older view model itself is returned unchanged.
            StoreRegister(new ViewModel.Components.CashRegister.CashRegisterVM(pRegister.ToDataTransferObject()));
            return pRegister;
        }

        /// <summary>
        /// A stored programming in the older form: articles and departments are copied into their
        /// older records, the other areas are shared.
        /// </summary>
        internal static ECRConfigurationDTO ToOlderConfiguration(CashregisterConfiguration pConfiguration)
        {
            // Clerk, system, logo, layout and pop-up areas are assigned by reference, so changes
            // to them affect both forms; articles and departments get new lists filled below.
            ECRConfigurationDTO lResult = new ECRConfigurationDTO
                                              {
                                                  CreationDate = pConfiguration.CreationDate,
                                                  BelongsToCashregister = pConfiguration.BelongsToCashregister,
                                                  ClerkConfiguration = pConfiguration.ClerkConfiguration,
                                                  SystemConfiguration = pConfiguration.SystemConfiguration,
                                                  LogoConfiguration = pConfiguration.LogoConfiguration,
                                                  LayoutConfiguration = pConfiguration.KeyboardLayoutConfiguration,
                                                  PopUpAndMacroListConfiguration = pConfiguration.PopUpAndMacroListConfiguration,
                                                  PLUConfiguration = new ECRPLUConfigurationDTO { Plus = new List<PluDTO>() },
                                                  DepartmentConfiguration = new ECRDepartmentConfigurationDTO { Departments = new List<DepartmentDTO>(), DepartmentGroups = new List<DepartmentGroupDTO>() }
                                              };
            if (pConfiguration.PLUConfiguration != null && pConfiguration.PLUConfiguration.Plus != null)
            {
                foreach (MDMS_Common.DTO.Configuration.Plu.PluDTO lPlu in pConfiguration.PLUConfiguration.Plus)
                {
                    // Each article is copied through the older DTO's constructor, then its
                    // standard and take-out rates are reduced to tax slots by class.
                    lResult.PLUConfiguration.Plus.Add(new PluDTO(lPlu, false) { TaxRate = ToOlderTaxrate(lPlu.StandardTaxrate), TakeOutTax = ToOlderTaxrate(lPlu.TakeOutTaxrate) });
                }
            }
            if (pConfiguration.DepartmentConfiguration != null && pConfiguration.DepartmentConfiguration.Departments != null)
            {
                foreach (MDMS_Common.DTO.Configuration.Department.Department lDepartment in pConfiguration.DepartmentConfiguration.Departments)
                {
                    // Field-by-field copy in which only the two tax rates change form, from rate
                    // objects to slots.
                    lResult.DepartmentConfiguration.Departments.Add(new DepartmentDTO
                                                                        {
                                                                            DepartmentID = lDepartment.DepartmentID,
                                                                            Name = lDepartment.Name,
                                                                            DepartmentGroupID = lDepartment.DepartmentGroupID,
                                                                            NormalSingle = lDepartment.NormalSingle,
                                                                            PositiveNegative = lDepartment.PositiveNegative,
                                                                            Hash = lDepartment.Hash,
                                                                            Halo = lDepartment.Halo,
                                                                            Lalo = lDepartment.Lalo,
                                                                            Taxrate = ToOlderTaxrate(lDepartment.Taxrate),
                                                                            TakeOutTaxrate = ToOlderTaxrate(lDepartment.TakeOutTaxrate),
                                                                            DepartmentColor = lDepartment.DepartmentColor
                                                                        });
                }
            }
            if (pConfiguration.DepartmentConfiguration != null && pConfiguration.DepartmentConfiguration.DepartmentGroups != null)
            {
                foreach (MDMS_Common.DTO.Configuration.Department.DepartmentGroup lGroup in pConfiguration.DepartmentConfiguration.DepartmentGroups)
                {
                    // Groups are copied into the older group type with ID, name and both output
                    // locations.
                    lResult.DepartmentConfiguration.DepartmentGroups.Add(new DepartmentGroupDTO { GroupID = lGroup.GroupID, Name = lGroup.Name, OutputLocation = lGroup.OutputLocation, OutputLocation1280 = lGroup.OutputLocation1280 });
                }
            }
            return lResult;
        }

        /// <summary>
        /// The programming an older configuration stands for: the shared areas, the older articles
        /// and groups (which are records of the programming) and the departments copied back; the
        /// tax rates come from the configuration's tax table.
        /// </summary>
        internal static CashregisterConfiguration ToConfiguration(ECRConfigurationDTO pConfiguration)
        {
            // Only the creation date and owning register are copied here; each shared area below
            // replaces the new configuration's own value only when the input has one.
            CashregisterConfiguration lResult = new CashregisterConfiguration { CreationDate = pConfiguration.CreationDate, BelongsToCashregister = pConfiguration.BelongsToCashregister };
            lResult.ClerkConfiguration = pConfiguration.ClerkConfiguration ?? lResult.ClerkConfiguration;
            lResult.SystemConfiguration = pConfiguration.SystemConfiguration ?? lResult.SystemConfiguration;
            lResult.LogoConfiguration = pConfiguration.LogoConfiguration ?? lResult.LogoConfiguration;
            lResult.KeyboardLayoutConfiguration = pConfiguration.LayoutConfiguration ?? lResult.KeyboardLayoutConfiguration;
            lResult.PopUpAndMacroListConfiguration = pConfiguration.PopUpAndMacroListConfiguration ?? lResult.PopUpAndMacroListConfiguration;
            // The tax table comes from the result's system configuration, which is the input's
            // when it had one; without a tax configuration the table is null and every slot lookup
            // below gives null.
            MDMS_Common.DTO.Configuration.System.TaxConfig.TaxrateList lRates = lResult.SystemConfiguration.TaxConfiguration == null ? null : lResult.SystemConfiguration.TaxConfiguration.Taxrates;
            if (pConfiguration.PLUConfiguration != null && pConfiguration.PLUConfiguration.Plus != null)
            {
                foreach (PluDTO lPlu in pConfiguration.PLUConfiguration.Plus)
                {
                    // When the table has no rate of the slot's class the article keeps the rate it
                    // already had. The article objects of the input are changed and added as they
                    // are, so the input's articles carry the new rates too.
                    lPlu.StandardTaxrate = ToTaxrate(lPlu.TaxRate, lRates) ?? lPlu.StandardTaxrate;
                    lPlu.TakeOutTaxrate = ToTaxrate(lPlu.TakeOutTax, lRates) ?? lPlu.TakeOutTaxrate;
                    lResult.PLUConfiguration.Plus.Add(lPlu);
                }
            }
            if (pConfiguration.DepartmentConfiguration != null && pConfiguration.DepartmentConfiguration.Departments != null)
            {
                foreach (DepartmentDTO lDepartment in pConfiguration.DepartmentConfiguration.Departments)
                {
                    lResult.DepartmentConfiguration.Departments.Add(ToDepartment(lDepartment, lRates));
                }
            }
            if (pConfiguration.DepartmentConfiguration != null && pConfiguration.DepartmentConfiguration.DepartmentGroups != null)
            {
                // Groups are added as the same objects, without copying.
                lResult.DepartmentConfiguration.DepartmentGroups.AddRange(pConfiguration.DepartmentConfiguration.DepartmentGroups);
            }
            return lResult;
        }

        /// <summary>
        /// The department of a programming that an older department stands for; its tax rates are
        /// taken from pRates by class.
        /// </summary>
        internal static MDMS_Common.DTO.Configuration.Department.Department ToDepartment(DepartmentDTO pDepartment, MDMS_Common.DTO.Configuration.System.TaxConfig.TaxrateList pRates)
        {
            // Unlike articles, a department whose slot has no matching rate in the table gets a
            // null rate, since there is no earlier rate to fall back on.
            return new MDMS_Common.DTO.Configuration.Department.Department
                       {
                           DepartmentID = pDepartment.DepartmentID,
                           Name = pDepartment.Name,
                           DepartmentGroupID = pDepartment.DepartmentGroupID,
                           NormalSingle = pDepartment.NormalSingle,
                           PositiveNegative = pDepartment.PositiveNegative,
                           Hash = pDepartment.Hash,
                           Halo = pDepartment.Halo,
                           Lalo = pDepartment.Lalo,
                           Taxrate = ToTaxrate(pDepartment.Taxrate, pRates),
                           TakeOutTaxrate = ToTaxrate(pDepartment.TakeOutTaxrate, pRates),
                           DepartmentColor = pDepartment.DepartmentColor
                       };
        }

        /// <summary>
        /// The tax slot of a tax rate, by its class; the alternative (take-away) rate is the
        /// reduced one, a tax-free rate the zero slot, and no rate the standard slot.
        /// </summary>
        private static ECRConfigurationSwitches.TaxRate ToOlderTaxrate(MDMS_Common.DTO.Configuration.System.TaxConfig.TaxRate pRate)
        {
            // A missing rate counts as Standard, so it maps to the standard slot.
            switch (pRate == null ? TaxClassification.Standard : pRate.TaxClassification)
            {
                case TaxClassification.Reduced:
                // Alternative is folded into the reduced slot. Converting back via ToTaxrate looks
                // up the Reduced class, so an article with an Alternative rate returns with the
                // table's Reduced rate.
                case TaxClassification.Alternative:
                    return ECRConfigurationSwitches.TaxRate.Reduced;
                case TaxClassification.SpecialOne:
                    return ECRConfigurationSwitches.TaxRate.SpecialOne;
                case TaxClassification.SpecialTwo:
                    return ECRConfigurationSwitches.TaxRate.SpecialTwo;
                // Both zero-tax classes share one slot, which ToTaxrate turns back into ZeroTax,
                // so a TaxFree rate comes back as the ZeroTax rate.
                case TaxClassification.ZeroTax:
                case TaxClassification.TaxFree:
                    return ECRConfigurationSwitches.TaxRate.Zero;
                default:
                    return ECRConfigurationSwitches.TaxRate.Standard;
            }
        }

        /// <summary>
        /// The rate of the table whose class the slot names; null when the table has none.
        /// </summary>
        private static MDMS_Common.DTO.Configuration.System.TaxConfig.TaxRate ToTaxrate(ECRConfigurationSwitches.TaxRate pSlot, MDMS_Common.DTO.Configuration.System.TaxConfig.TaxrateList pRates)
        {
            // The Zero slot maps to ZeroTax; any other slot is matched to the class of the same
            // name, for example slot Reduced to class Reduced. Enum.Parse throws when the slot's
            // name has no class of that name.
            TaxClassification lClass =
                pSlot == ECRConfigurationSwitches.TaxRate.Zero
                    ? TaxClassification.ZeroTax
                    : (TaxClassification)Enum.Parse(typeof(TaxClassification), pSlot.ToString());
            // Returns the first rate in the table with that class; null for a missing table or
            // when no rate has the class.
            return pRates == null ? null : pRates.Find(p => p.TaxClassification == lClass);
        }
        #endregion

        #region MainScreen

        /// <summary>
        /// Wraps the software information of the configuration service in a view model for the main
        /// screen.
        /// </summary>
        public SoftwareInformationVM GetSoftwareInformation()
        {
            return new SoftwareInformationVM(ServiceFactory.Instance.SoftwareConfigurationService.GetSoftwareInformation());
        }
        #endregion
    }
}
