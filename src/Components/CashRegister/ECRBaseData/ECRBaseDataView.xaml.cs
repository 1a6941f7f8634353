/*
 * Code-behind for the cash register base data view; the constructor only loads the XAML-defined
 * layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Components.CashRegister.ECRBaseData
{
    /// <summary>
    /// Interaction logic for ECRBaseDataView.xaml
    /// </summary>
    public partial class ECRBaseDataView : UserControl
    {
        public ECRBaseDataView()
        {
            InitializeComponent();
        }
    }
}
