/*
 * WPF user control whose constructor only builds the layout declared in its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Modules.PlatformModules.SoftwareUpdater.ChangeLog
{
    /// <summary>
    /// Interaction logic for ChangeLogView.xaml
    /// </summary>
    public partial class ChangeLogView : UserControl
    {
        public ChangeLogView()
        {
            // Skipping this call leaves the control empty.
            InitializeComponent();
        }
    }
}
