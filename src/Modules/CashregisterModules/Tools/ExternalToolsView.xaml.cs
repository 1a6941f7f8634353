/*
 * Code-behind for the external tools control; its constructor only loads the layout defined in
 * XAML.
 */
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Modules.CashregisterModules.Tools
{
    /// <summary>
    /// Interaction logic for ExternalToolsView.xaml
    /// </summary>
    public partial class ExternalToolsView : UserControl
    {
        public ExternalToolsView()
        {
            InitializeComponent();
        }
    }
}
