/*
 * Code-behind for a WPF UserControl; its constructor just calls InitializeComponent to build the
 * layout declared in XAML.
 */
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.NsKeySettings
{
    /// <summary>
    /// Interaktionslogik für NsKeySettingsView220.xaml
    /// </summary>
    public partial class NsKeySettingsView220 : UserControl
    {
        public NsKeySettingsView220()
        {
            InitializeComponent();
        }
    }
}
