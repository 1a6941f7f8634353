/*
 * Code-behind for a WPF user control whose constructor only builds the XAML-defined interface and
 * holds no state.
 */
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration
{
    /// <summary>
    /// Interaction logic for CashRegisterConfiguration_ECR220.xaml
    /// </summary>
    public partial class CashRegisterConfiguration_ECR220 : UserControl
    {
        public CashRegisterConfiguration_ECR220()
        {
            // Loads the paired XAML markup, so elements named there exist only after this call.
            InitializeComponent();
        }
    }
}
