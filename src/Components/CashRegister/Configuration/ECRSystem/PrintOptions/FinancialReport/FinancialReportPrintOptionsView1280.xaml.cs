/*
 * WPF user control for financial report print options; the constructor only loads the XAML layout
 * via InitializeComponent, with no other logic.
 */
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.PrintOptions.FinancialReport
{
    /// <summary>
    /// Interaction logic for FinancialReportPrintOptionsView1280.xaml
    /// </summary>
    public partial class FinancialReportPrintOptionsView1280 : UserControl
    {
        public FinancialReportPrintOptionsView1280()
        {
            InitializeComponent();
        }
    }
}
