namespace MDMS_GUI.ViewModel.CashRegister.Configuration.ECRSystem.ChargeDiscount
{
    /// <summary>
    /// Interaktionslogik für PercentKeyListView.xaml
    /// </summary>
    public partial class PercentKeyListView120
    {
        /// <summary>
        /// Constructor 
        /// </summary>
        public PercentKeyListView120()
        {
            // Only loads the XAML. No code-behind logic exists for this view.
            InitializeComponent();
        }
    }
}
