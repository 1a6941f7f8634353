/*
 * Code-behind that only loads the log view's markup layout and adds no behaviour.
 */
using System.Windows.Controls;
using MDMS_GUI.ViewModel.Common;

namespace MDMS_GUI.ViewModel.Modules.PlatformModules.Support.Log
{
    /// <summary>
    /// Interaktionslogik für MainView.xaml
    /// </summary>
    public partial class MainView : UserControl
    {
        public MainView()
        {
            InitializeComponent();
        }
    }
}
