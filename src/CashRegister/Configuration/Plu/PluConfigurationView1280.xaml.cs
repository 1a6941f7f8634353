/*
 * WPF user control for PLU configuration whose constructor just loads its XAML layout through
 * InitializeComponent.
 */
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.CashRegister.Configuration.Plu
{
    /// <summary>
    /// Interaction logic for PluConfigurationView1280.xaml
    /// </summary>
    public partial class PluConfigurationView1280 : UserControl
    {
        public PluConfigurationView1280()
        {
            InitializeComponent();
        }
    }
}
