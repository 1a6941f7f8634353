/*
 * Code-behind for the PLU configuration view; the constructor loads the XAML and the class adds no
 * other code.
 */
using System.Windows;
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.CashRegister.Configuration.Plu
{
    /// <summary>
    /// Interaktionslogik für PluConfigurationView1810.xaml
    /// </summary>
    public partial class PluConfigurationView1810 : UserControl
    {
        public PluConfigurationView1810()
        {
            InitializeComponent();
        }
    }
}
