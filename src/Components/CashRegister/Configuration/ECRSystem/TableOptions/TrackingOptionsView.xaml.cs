/*
 * A user control with an empty code-behind: the constructor just calls InitializeComponent to load
 * what its XAML markup declares.
 */
using System.Windows;
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.TableOptions
{
    /// <summary>
    /// Interaktionslogik für TrackingOptionsView.xaml
    /// </summary>
    public partial class TrackingOptionsView : UserControl
    {
        public TrackingOptionsView()
        {
            InitializeComponent();
        }
    }
}
