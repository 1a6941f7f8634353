/*
 * Code-behind for the department toolbar control; it only loads the control's XAML layout.
 */
using GongSolutions.Wpf.DragDrop;
using MDMS_GUI.ViewModel.Common;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General.Department;
using System.Windows;
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Departments.Toolbar
{
    /// <summary>
    /// Interaktionslogik für DepartmentToolbar.xaml
    /// </summary>
    public partial class DepartmentToolbar : UserControl
    {
        public DepartmentToolbar()
        {
            // Builds the controls declared in the XAML; it must run before any of them are used.
            InitializeComponent();
        }
    }
}
