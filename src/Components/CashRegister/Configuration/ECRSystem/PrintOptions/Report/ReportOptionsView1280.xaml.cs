/*
 * WPF user control for report options; its constructor just builds the control from its XAML
 * markup.
 */
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.PrintOptions.Report
{
    /// <summary>
    /// Interaction logic for ReportOptionsView1280.xaml
    /// </summary>
    public partial class ReportOptionsView1280 : UserControl
    {
        public ReportOptionsView1280()
        {
            InitializeComponent();
        }
    }
}
