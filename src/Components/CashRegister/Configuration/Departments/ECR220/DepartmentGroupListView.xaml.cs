/*
 * Code-behind for the department group list control; it only loads its XAML layout.
 */
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Departments.Groups;
using MDMS_GUI.ViewModel.Components.EnumSelection;
using System.Windows;
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Departments.ECR220
{
    public partial class DepartmentGroupListView : UserControl
    {
        public DepartmentGroupListView()
        {
            InitializeComponent();
        }
    }
}
