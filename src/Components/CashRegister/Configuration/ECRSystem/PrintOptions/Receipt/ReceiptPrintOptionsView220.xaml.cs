/*
 * Code-behind for a WPF user control that only loads its XAML-defined layout when constructed.
 */
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.PrintOptions.Receipt
{
    public partial class ReceiptPrintOptionsView220 : UserControl
    {
        public ReceiptPrintOptionsView220()
        {
            InitializeComponent();

        }
    }
}
