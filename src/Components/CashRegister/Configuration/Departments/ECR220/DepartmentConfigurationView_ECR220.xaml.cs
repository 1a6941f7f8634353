/*
 * Code-behind for the ECR220 department configuration control; it holds no logic beyond loading
 * its XAML in the constructor.
 */
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Departments.ECR220
{
    /// <summary>
    /// Interaktionslogik für DepartmentConfigurationView_ECR220.xaml
    /// </summary>
    public partial class DepartmentConfigurationView_ECR220 : UserControl
    {
        public DepartmentConfigurationView_ECR220()
        {
            InitializeComponent();
        }
    }
}
