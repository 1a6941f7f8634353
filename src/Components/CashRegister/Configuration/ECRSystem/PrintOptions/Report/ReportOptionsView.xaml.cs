/*
 * WPF user control code-behind whose constructor only loads its XAML-defined content.
 */
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.PrintOptions.Report
{
    public partial class ReportOptionsView : UserControl
    {
        public ReportOptionsView()
        {
            // Builds the elements declared in the paired XAML; without it the control stays empty.
            InitializeComponent();
        }
    }
}
