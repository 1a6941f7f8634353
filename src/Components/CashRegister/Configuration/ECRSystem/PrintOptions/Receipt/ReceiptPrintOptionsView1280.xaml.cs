/*
 * WPF user control for receipt print options whose constructor only calls InitializeComponent to
 * build it from XAML.
 */
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.PrintOptions.Receipt
{
    /// <summary>
    /// Interaction logic for ReceiptPrintOptionsView1280.xaml
    /// </summary>
    public partial class ReceiptPrintOptionsView1280 : UserControl
    {
        public ReceiptPrintOptionsView1280()
        {
            InitializeComponent();
        }
    }
}
