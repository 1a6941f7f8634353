/*
 * Builds one shared set of services the first time Instance is read and makes their status events
 * reach listeners of the factory. The constructor creates every service in one pass, and the order
 * matters where a service takes another in its constructor: ECRConfigurationService goes to
 * LocalCashRegisterService and ManufacturerService, SoftwareConfigurationService to
 * FeedBackService, and CommunicationDeviceService to ConfigurationTransferService. Each new
 * service passes through Register, which hooks its StatusChanged event to the factory's
 * RethrowStatusChangedHandler.
 */
using Common_Journal.General.StatusReporting;

namespace MDMS_Core.Service
{
    /// <summary>
    /// Holds one instance of every service. The status of each service is reported on as the factory's own.
    /// </summary>
    public class ServiceFactory : AStatusReportingComponent
    {
        #region Singleton
        private static ServiceFactory mInstance;

        public static ServiceFactory Instance
        {
            // The first read builds the factory and with it every service; later reads return that
            // same object.
            get { return mInstance ?? (mInstance = new ServiceFactory()); }
        }

        private ServiceFactory()
        {
            // Must stay first: the next two lines read this property, and placed below them they
            // would receive null.
            ECRConfigurationService = Register(new ECRConfigurationService());
            LocalCashRegisterService = Register(new LocalCashRegisterService(ECRConfigurationService));
            ManufacturerService = Register(new ManufacturerService(ECRConfigurationService));
            FileExportService = Register(new FileExportService());
            SoftwareConfigurationService = Register(new SoftwareConfigurationService());
            SoftwareUpdateService = Register(new SoftwareUpdateService());
            // Reads SoftwareConfigurationService, so this line must stay below the one that
            // assigns it.
            FeedBackService = Register(new FeedBackService(SoftwareConfigurationService));
            CashregisterJournalService = Register(new CashregisterJournalService());
            CommunicationDeviceService = Register(new CommunicationDeviceService());
            LocalConfigurationService = Register(new LocalConfigurationService());
            TemplateService = Register(new TemplateService());
            // Reads CommunicationDeviceService, which must already be assigned above.
            ConfigurationTransferService = Register(new ConfigurationTransferService(CommunicationDeviceService));
            ECRConfigurationExportService = Register(new ECRConfigurationExportService());
            ECRFunctionService = Register(new ECRFunctionService());
            ValidationService = Register(new ValidationService());
            ColorService = Register(new ColorService());
            CashregisterJournalDataLoaderService = Register(new CashregisterJournalDataLoaderService());
            SecurityDataLoaderService = Register(new SecurityDataLoaderService());
            DataIntegrationService = Register(new DataIntegrationService());
        }

        /// <summary>
        /// Returns the service it was given, typed as T, so the constructor can subscribe and
        /// assign a typed property in one expression.
        /// </summary>
        private T Register<T>(T pService) where T : AStatusReportingComponent
        {
            pService.StatusChanged += RethrowStatusChangedHandler;
            return pService;
        }
        #endregion

        #region Services
        /// <summary>
        /// Set only in the private constructor, so each property holds the one instance for the
        /// factory's life.
        /// </summary>
        public LocalCashRegisterService LocalCashRegisterService { get; private set; }

        public ManufacturerService ManufacturerService { get; private set; }

        public FileExportService FileExportService { get; private set; }

        public SoftwareConfigurationService SoftwareConfigurationService { get; private set; }

        public SoftwareUpdateService SoftwareUpdateService { get; private set; }

        public FeedBackService FeedBackService { get; private set; }

        public CashregisterJournalService CashregisterJournalService { get; private set; }

        public CommunicationDeviceService CommunicationDeviceService { get; private set; }

        public LocalConfigurationService LocalConfigurationService { get; private set; }

        public TemplateService TemplateService { get; private set; }

        public ConfigurationTransferService ConfigurationTransferService { get; private set; }

        public ECRConfigurationExportService ECRConfigurationExportService { get; private set; }

        public ECRConfigurationService ECRConfigurationService { get; private set; }

        public ECRFunctionService ECRFunctionService { get; private set; }

        public ValidationService ValidationService { get; private set; }

        public ColorService ColorService { get; private set; }

        public CashregisterJournalDataLoaderService CashregisterJournalDataLoaderService { get; private set; }

        public SecurityDataLoaderService SecurityDataLoaderService { get; private set; }

        public DataIntegrationService DataIntegrationService { get; private set; }
        #endregion
    }
}
