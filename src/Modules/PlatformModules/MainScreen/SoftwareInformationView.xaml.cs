/*
 * Code-behind of the software information XAML control; its constructor only calls
 * InitializeComponent to load the markup.
 */
using MDMS_GUI.DataAccess;
using System.Windows;
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Modules.PlatformModules.MainScreen
{
    /// <summary>
    /// Interaction logic for SoftwareInformationView.xaml
    /// </summary>
    public partial class SoftwareInformationView : UserControl
    {
        public SoftwareInformationView()
        {
            InitializeComponent();
        }

    }
}
