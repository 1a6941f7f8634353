namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem
{
    /// <summary>
    /// Interaktionslogik für SystemConfigurationView_ECR1280.xaml
    /// </summary>
    public partial class SystemConfigurationViewECR1280
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SystemConfigurationViewECR1280()
        {
            // Only loads the XAML. This view defines no event handlers of its own.
            InitializeComponent();
        }
    }
}
