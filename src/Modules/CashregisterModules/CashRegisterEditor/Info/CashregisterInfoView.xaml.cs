/*
 * Code-behind for the cash register info view, whose constructor only loads its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Modules.CashregisterModules.CashRegisterEditor.Info

{
    public partial class CashregisterInfoView 
    {
        public CashregisterInfoView()
        {
            InitializeComponent();
        }
    }
}
