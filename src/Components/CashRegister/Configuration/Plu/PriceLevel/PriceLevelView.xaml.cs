/*
 * Code-behind for the price level view; its constructor only runs InitializeComponent to build the
 * XAML-declared content.
 */
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Plu.PriceLevel
{
    /// <summary>
    ///     Interaction logic for PriceLevelView.xaml
    /// </summary>
    public partial class PriceLevelView
    {
        public PriceLevelView()
        {
            InitializeComponent();
        }
    }
}
