/*
 * WPF user control for payment media key settings; its constructor only builds the control from
 * XAML via InitializeComponent.
 */
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.CashRegister.Configuration.ECRSystem.PaymentMediaKeySettings
{
    /// <summary>
    /// Interaction logic for PaymentMediaKeySettingsView1280.xaml
    /// </summary>
    public partial class PaymentMediaKeySettingsView1280 : UserControl
    {
        public PaymentMediaKeySettingsView1280()
        {
            InitializeComponent();
        }
    }
}
