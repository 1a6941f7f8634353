/*
 * Code-behind for a WPF user control that only loads the layout declared in its XAML and holds no
 * state or logic of its own.
 */
namespace MDMS_GUI.ViewModel.Modules.CashregisterModules.CashRegisterConfigurator.ConfigurationManager
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Interaktionslogik für ConfigurationManagerComboBoxView.xaml
    /// </summary>
    public partial class ConfigurationManagerComboBoxView : UserControl
    {
        public ConfigurationManagerComboBoxView()
        {
            InitializeComponent();
        }
    }
}
