/*
 * Code-behind that only loads the support area's main view markup layout and adds no behaviour of
 * its own.
 */
using System.Windows.Controls;
using MDMS_GUI.ViewModel.Common;
using MDMS_GUI.ViewModel.Modules.PlatformModules.Support.RemoteMaintenance;

namespace MDMS_GUI.ViewModel.Modules.PlatformModules.Support
{
    /// <summary>
    /// Interaktionslogik für SupportMainView.xaml
    /// </summary>
    public partial class SupportMainView : UserControl
    {
        public SupportMainView()
        {
            InitializeComponent();
        }
    }
}
