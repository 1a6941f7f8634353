/*
 * A user control with no logic of its own: its constructor only calls InitializeComponent, which
 * loads the content declared in the paired XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.PrintOptions.Invoice
{
    /// <summary>
    /// Interaktionslogik für InvoicePrintOptionsView.xaml
    /// </summary>
    public partial class InvoicePrintOptionsView : UserControl
    {
        public InvoicePrintOptionsView()
        {
            InitializeComponent();
        }
    }
}
