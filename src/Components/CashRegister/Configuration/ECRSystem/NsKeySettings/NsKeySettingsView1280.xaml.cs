/*
 * WPF user control for NS key settings whose constructor only builds the control from its XAML
 * markup.
 */
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.NsKeySettings
{
    /// <summary>
    /// Interaction logic for NsKeySettingsView1280.xaml
    /// </summary>
    public partial class NsKeySettingsView1280 : UserControl
    {
        public NsKeySettingsView1280()
        {
            InitializeComponent();
        }
    }
}
