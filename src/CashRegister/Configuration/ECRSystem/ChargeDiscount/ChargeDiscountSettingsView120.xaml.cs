/*
 * Code-behind for a view whose only logic is loading its XAML-defined layout.
 */
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.CashRegister.Configuration.ECRSystem.ChargeDiscount
{
    public partial class ChargeDiscountSettingsView120
    {
        public ChargeDiscountSettingsView120()
        {
            InitializeComponent();
        }
    }
}
