/*
 * Code-behind for the report print options view; its constructor only loads the layout defined in
 * XAML.
 */
using System.Windows.Controls;
using System.Windows.Markup;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.PrintOptions.Report
{
    public partial class ReportOptionsView220 : UserControl, IComponentConnector
    {
        public ReportOptionsView220()
        {
            InitializeComponent();
        }
    }
}
