/*
 * Code-behind for a WPF user control whose only logic is building the interface declared in its
 * XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Modules.PlatformModules.SoftwareUpdater.UpdateForm
{
    /// <summary>
    /// Interaction logic for UpdateAvailableMessageView.xaml
    /// </summary>
    public partial class UpdateAvailableMessageView : UserControl
    {
        public UpdateAvailableMessageView()
        {
            // Loads the XAML-declared element tree; without this call the control would render
            // empty.
            InitializeComponent();
        }
    }
}
