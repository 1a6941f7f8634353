/*
 * Code-behind for a second WPF user control, which likewise only loads its XAML-defined layout
 * through InitializeComponent.
 */
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem
{
    /// <summary>
    /// Interaction logic for SystemConfigurationViewECR120.xaml
    /// </summary>
    public partial class SystemConfigurationViewECR120 : UserControl
    {
        public SystemConfigurationViewECR120()
        {
            InitializeComponent();
        }
    }
}
