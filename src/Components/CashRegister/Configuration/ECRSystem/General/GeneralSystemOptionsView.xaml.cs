/*
 * Code-behind for a WPF user control whose only logic is loading its XAML-defined content.
 */
using System.Windows;
using System.Windows.Controls;
using GongSolutions.Wpf.DragDrop;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.General
{
    public partial class GeneralSystemOptionsView : UserControl
    {
        public GeneralSystemOptionsView()
        {
            // Without this call the XAML markup is never loaded and the control stays empty.
            InitializeComponent();
        }
    }
}
