/*
 * A user control whose constructor only runs InitializeComponent to build the elements declared in
 * its XAML markup; nothing else happens here.
 */
using System.Windows;
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.PrintOptions.OrderReceipt
{
    /// <summary>
    /// Interaktionslogik für OrderReceiptPrintOptionsView.xaml
    /// </summary>
    public partial class OrderReceiptPrintOptionsView : UserControl
    {
        public OrderReceiptPrintOptionsView()
        {
            InitializeComponent();
        }
    }
}
