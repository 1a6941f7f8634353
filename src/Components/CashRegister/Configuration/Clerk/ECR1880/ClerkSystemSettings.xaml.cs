/*
 * Code-behind for the clerk system settings view, which only loads its XAML through
 * InitializeComponent.
 */
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Clerk.ECR1880
{
    /// <summary>
    /// Interaktionslogik für ClerkSystemSettingsView.xaml
    /// </summary>
    public partial class ClerkSystemSettings : UserControl
    {
        public ClerkSystemSettings()
        {
            InitializeComponent();
        }
    }
}
