/*
 * Code-behind for a WPF user control that only calls the generated InitializeComponent, which
 * builds the control from its XAML markup.
 */
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.PrintOptions.FinancialReport
{
    /// <summary>
    /// Interaction logic for FinancialReportPrintOptionsView220.xaml
    /// </summary>
    public partial class FinancialReportPrintOptionsView220 : UserControl
    {
        public FinancialReportPrintOptionsView220()
        {
            InitializeComponent();
        }
    }
}
