/*
 * WPF user control for general system options; the constructor only calls InitializeComponent to
 * build it from XAML.
 */
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.General
{
    /// <summary>
    /// Interaction logic for GeneralSystemOptionsView1280.xaml
    /// </summary>
    public partial class GeneralSystemOptionsView1280 : UserControl
    {
        public GeneralSystemOptionsView1280()
        {
            InitializeComponent();
        }
    }
}
