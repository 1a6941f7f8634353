/*
 * Code-behind for the system configuration view; the constructor loads the XAML and the class adds
 * no further code.
 */
using System.Windows;
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem
{
    /// <summary>
    /// Interaktionslogik für SystemConfigurationView1810.xaml
    /// </summary>
    public partial class SystemConfigurationView1810 : UserControl
    {
        public SystemConfigurationView1810()
        {
            InitializeComponent();
        }
    }
}
