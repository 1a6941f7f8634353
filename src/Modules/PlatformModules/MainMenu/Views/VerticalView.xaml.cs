using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Modules.PlatformModules.MainMenu.Views
{
    /// <summary>
    /// The main menu: module selector and register browser, one above the other.
    /// </summary>
    public partial class VerticalView : UserControl
    {
        public VerticalView()
        {
            InitializeComponent();
        }
    }
}
