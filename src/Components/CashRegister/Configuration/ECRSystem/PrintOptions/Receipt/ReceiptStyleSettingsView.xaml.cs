/*
 * WPF user control code-behind for receipt style settings; its constructor just builds the
 * XAML-defined content.
 */
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.PrintOptions.Receipt
{
    public partial class ReceiptStyleSettingsView : UserControl
    {
        public ReceiptStyleSettingsView()
        {
            // Any logic added to this constructor must come after this call, which creates the
            // named elements.
            InitializeComponent();
        }
    }
}
