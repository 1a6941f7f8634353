/*
 * Code-behind for a WPF UserControl whose constructor only loads the layout declared in its XAML
 * through InitializeComponent.
 */
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.General
{
    /// <summary>
    /// Interaktionslogik für GeneralSystemOptionsView220.xaml
    /// </summary>
    public partial class GeneralSystemOptionsView220 : UserControl
    {
        public GeneralSystemOptionsView220()
        {
            InitializeComponent();
        }
    }
}
