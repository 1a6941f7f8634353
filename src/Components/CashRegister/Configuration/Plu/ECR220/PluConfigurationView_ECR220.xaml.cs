/*
 * Code-behind for the ECR220 PLU configuration view; its constructor only calls
 * InitializeComponent, which builds the layout declared in the matching XAML.
 */
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General.Plu;
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Plu.ECR220
{
    /// <summary>
    ///     Interaction logic for PluConfigurationView_ECR220.xaml
    /// </summary>
    public partial class PluConfigurationView_ECR220
    {
        public PluConfigurationView_ECR220()
        {
            InitializeComponent();
        }
    }
}
