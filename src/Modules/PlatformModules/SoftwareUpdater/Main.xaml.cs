/*
 * Code-behind for a WPF user control that does nothing beyond loading its XAML-defined content.
 */
using System.Windows;
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Modules.PlatformModules.SoftwareUpdater
{
    /// <summary>
    /// Interaction logic for Main.xaml
    /// </summary>
    public partial class Main : UserControl
    {
        public Main()
        {
            // Named XAML elements stay null until this runs.
            InitializeComponent();
        }
    }
}
