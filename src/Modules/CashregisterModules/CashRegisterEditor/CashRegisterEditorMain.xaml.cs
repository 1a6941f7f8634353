/*
 * WPF user control for the cash register editor whose constructor only loads the layout defined in
 * its XAML.
 */
using MDMS_Common.Enum;
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Modules.CashregisterModules.CashRegisterEditor
{
    public partial class CashRegisterEditorMain : UserControl
    {
        public CashRegisterEditorMain()
        {
            InitializeComponent();
        }    
    }
}
