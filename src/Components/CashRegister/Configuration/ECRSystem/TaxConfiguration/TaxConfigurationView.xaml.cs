/*
 * Code-behind for the tax configuration user control; it holds no logic beyond loading its XAML
 * layout.
 */
using MDMS_Common.Constants;
using MDMS_Common.DTO.Configuration.System.Tax;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.TaxConfiguration;
using System.Windows;
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.TaxConfiguration
{
    /// <summary>
    /// Interaction logic for TaxConfigurationView.xaml
    /// </summary>
    public partial class TaxConfigurationView : UserControl
    {
        public TaxConfigurationView()
        {
            // Loads the compiled XAML markup; named elements can't be used before this returns.
            InitializeComponent();
        }
    }
}
