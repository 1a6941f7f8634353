/*
 * Code-behind for a WPF user control whose constructor does nothing but load its XAML-defined
 * layout through InitializeComponent.
 */
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem
{
    /// <summary>
    /// Interaction logic for SystemConfigurationView.xaml
    /// </summary>
    public partial class SystemConfigurationView : UserControl
    {
        public SystemConfigurationView()
        {
            InitializeComponent();
        }
    }
}
