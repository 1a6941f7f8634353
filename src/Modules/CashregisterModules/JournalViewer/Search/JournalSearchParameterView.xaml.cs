/*
 * Code-behind for the journal search parameter control; its constructor only loads the XAML
 * layout.
 */
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Modules.CashregisterModules.JournalViewer.Search
{
    /// <summary>
    /// Interaction logic for JournalSearchParameterView.xaml
    /// </summary>
    public partial class JournalSearchParameterView : UserControl
    {
        public JournalSearchParameterView()
        {
            InitializeComponent();
        }
    }
}
