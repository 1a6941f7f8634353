/*
 * Code-behind for the journal viewer control; its constructor only loads the layout defined in
 * XAML.
 */
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Modules.CashregisterModules.JournalViewer
{
    /// <summary>
    /// Interaction logic for JournalViewer.xaml
    /// </summary>
    public partial class JournalViewer : UserControl
    {
        public JournalViewer()
        {
            InitializeComponent();
        }
    }
}
