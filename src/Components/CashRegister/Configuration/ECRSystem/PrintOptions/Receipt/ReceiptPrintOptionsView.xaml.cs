/*
 * WPF user control code-behind for receipt print options that only loads its XAML layout.
 */
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.PrintOptions.Receipt
{
    public partial class ReceiptPrintOptionsView : UserControl
    {
        public ReceiptPrintOptionsView()
        {
            // Elements named in the XAML stay null until this call runs.
            InitializeComponent();
        }
    }
}
