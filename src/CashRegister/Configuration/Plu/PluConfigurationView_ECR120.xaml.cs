namespace MDMS_GUI.ViewModel.CashRegister.Configuration.Plu
{
    /// <summary>
    /// Interaktionslogik für PluConfigurationView.xaml
    /// </summary>
    public partial class PluConfigurationViewECR120
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public PluConfigurationViewECR120()
        {
            // Only loads the XAML. No code-behind logic exists for this view.
            InitializeComponent();
        }
    }
}
