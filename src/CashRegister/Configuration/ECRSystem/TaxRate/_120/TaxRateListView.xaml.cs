/*
 * Code-behind for the tax rate list view; its constructor only loads the XAML through
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.CashRegister.Configuration.ECRSystem.TaxRate._120
{
    /// <summary>
    /// Interaktionslogik für TaxRateListView.xaml
    /// </summary>
    public partial class TaxRateListView : UserControl
    {
        public TaxRateListView()
        {
            InitializeComponent();
        }
    }
}
