using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.CashRegister.Configuration.ECRSystem.Internet
{
    /// <summary>
    /// The register's outside connections: the device on each COM port (ComportSettingsVM).
    /// </summary>
    public partial class InternetSettingsView120 : UserControl
    {
        public InternetSettingsView120()
        {
            InitializeComponent();
        }
    }
}
