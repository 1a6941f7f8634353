using System.Windows.Controls;

// Platz für weitere using Direktiven

namespace MDMS_GUI.ViewModel.CashRegister.Configuration.Clerk
{
    /// <summary>
    /// Logik für ClerkSystemSettingsView.xaml
    /// </summary>
    public partial class ClerkSystemSettings : UserControl
    {
        /// <summary>
        /// The XAML's x:Class must name ClerkSystemSettings, not the file name, for
        /// InitializeComponent to exist.
        /// </summary>
        public ClerkSystemSettings()
        {
            InitializeComponent();
        }
    }
}
