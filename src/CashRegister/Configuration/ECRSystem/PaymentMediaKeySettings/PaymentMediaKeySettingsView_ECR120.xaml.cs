namespace MDMS_GUI.ViewModel.CashRegister.Configuration.ECRSystem.PaymentMediaKeySettings
{
    /// <summary>
    /// Interaktionslogik für PaymentMediaKeySettingsView_ECR120.xaml
    /// </summary>
    public partial class PaymentMediaKeySettingsView120
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public PaymentMediaKeySettingsView120()
        {
            // Only loads the XAML. This view defines no event handlers of its own.
            InitializeComponent();
        }
    }
}
