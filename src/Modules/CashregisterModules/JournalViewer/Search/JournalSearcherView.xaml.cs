/*
 * Code-behind for the journal searcher control; its constructor only loads the layout defined in
 * XAML.
 */
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Modules.CashregisterModules.JournalViewer.Search
{
    /// <summary>
    /// Interaction logic for JournalSearcherView.xaml
    /// </summary>
    public partial class JournalSearcherView : UserControl
    {
        public JournalSearcherView()
        {
            InitializeComponent();
        }
    }
}
