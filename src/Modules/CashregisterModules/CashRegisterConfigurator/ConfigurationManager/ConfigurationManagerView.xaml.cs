/*
 * Code-behind for a WPF user control that only loads the layout declared in its XAML.
 */
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Modules.CashregisterModules.CashRegisterConfigurator.ConfigurationManager
{
    /// <summary>
    /// Interaktionslogik für ConfigurationManagerView.xaml
    /// </summary>
    public partial class ConfigurationManagerView : UserControl
    {
        public ConfigurationManagerView()
        {
            InitializeComponent();
        }
    }
}
