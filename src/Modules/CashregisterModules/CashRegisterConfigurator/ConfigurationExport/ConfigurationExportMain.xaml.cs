/*
 * Code-behind for a WPF user control; its constructor only loads the layout defined in the
 * control's XAML.
 */
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Modules.CashregisterModules.CashRegisterConfigurator.ConfigurationExport
{
    /// <summary>
    /// Interaction logic for ConfigurationExportMain.xaml
    /// </summary>
    public partial class ConfigurationExportMain : UserControl
    {
        public ConfigurationExportMain()
        {
            // Builds the elements declared in XAML, so nothing named there exists before this
            // call.
            InitializeComponent();
        }
    }
}
