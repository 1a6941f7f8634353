using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.CashRegister.Configuration.ECRSystem.RegisterMode
{
    /// <summary>
    /// The passwords of the register's operating modes (SystemSecuritySettingsVM).
    /// </summary>
    public partial class RegisterModeSettingsView120 : UserControl
    {
        public RegisterModeSettingsView120()
        {
            InitializeComponent();
        }
    }
}
