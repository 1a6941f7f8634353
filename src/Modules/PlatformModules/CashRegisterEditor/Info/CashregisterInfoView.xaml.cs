/*
 * Code-behind for a WPF user control; the constructor only loads its XAML layout.
 */
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Modules.PlatformModules.CashRegisterEditor.Info
{
    /// <summary>
    /// Interaction logic for CashregisterInfoView.xaml
    /// </summary>
    public partial class CashregisterInfoView : UserControl
    {
        public CashregisterInfoView()
        {
            // Creates the elements declared in the control's XAML.
            this.InitializeComponent();
        }
    }
}
