/*
 * Hosts the PLU configuration view; the constructor only loads its XAML through
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.CashRegister.Configuration.Plu
{
    /// <summary>
    /// Interaction logic for PluConfigurationView.xaml
    /// </summary>
    public partial class PluConfigurationView : UserControl
    {
        public PluConfigurationView()
        {
            InitializeComponent(); 
        }
    }
}
