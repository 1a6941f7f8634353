/*
 * A user control whose constructor only calls InitializeComponent, which creates the content
 * declared in the paired XAML markup; no other code.
 */
using System.Windows;
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.TableOptions
{
    /// <summary>
    /// Interaktionslogik für TrackingOptionsView1280.xaml
    /// </summary>
    public partial class TrackingOptionsView1280 : UserControl
    {
        public TrackingOptionsView1280()
        {
            InitializeComponent();
        }
    }
}
