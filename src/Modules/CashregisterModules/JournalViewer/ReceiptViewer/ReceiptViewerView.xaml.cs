/*
 * Code-behind for the journal viewer's receipt view, whose constructor only loads its XAML-defined
 * layout and adds no further logic.
 */
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Modules.CashregisterModules.JournalViewer.ReceiptViewer
{
    /// <summary>
    /// Interaction logic for ReceiptViewerView.xaml
    /// </summary>
    public partial class ReceiptViewerView 
    {
        public ReceiptViewerView()
        {
            InitializeComponent();
        }
    }
}
