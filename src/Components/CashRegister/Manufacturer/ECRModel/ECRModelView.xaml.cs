/*
 * Code-behind for the cash register model view; the constructor only loads the XAML-defined
 * layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Manufacturer.ECRModel
{
    /// <summary>
    /// Interaction logic for ECRModelView.xaml
    /// </summary>
    public partial class ECRModelView : UserControl
    {
        public ECRModelView()
        {
            InitializeComponent();
        }
    }
}
