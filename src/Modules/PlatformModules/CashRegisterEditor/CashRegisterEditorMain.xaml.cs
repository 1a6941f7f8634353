/*
 * Code-behind for the cash register editor's WPF user control, whose constructor only loads its
 * XAML-defined interface.
 */
using System.Windows.Controls;
using System.Windows;
using MDMS_Core.Capability;
using MDMS_Core.Capability.Diagnostic;
using MDMS_Core.Capability.DataHandling;
using Common_Journal;

namespace MDMS_GUI.ViewModel.Modules.PlatformModules.CashRegisterEditor
{
    public partial class CashRegisterEditorMain : UserControl
    {
        public CashRegisterEditorMain()
        {
            // Named elements from the markup become usable only after this call.
            this.InitializeComponent();
        }
    }
}
