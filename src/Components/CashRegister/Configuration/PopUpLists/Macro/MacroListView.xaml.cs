/*
 * Removes a function from a macro when its remove button is clicked. The MacroVM comes from the
 * MacroList element's DataContext, and the FunctionVM comes from the clicked button's DataContext.
 */
using System.Windows;
using System.Windows.Controls;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.Common;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.PopUpLists.Macro
{
    public partial class MacroListView
    {
        public MacroListView()
        {
            InitializeComponent();
        }

        private void RemoveMacroClicked(object pSender, RoutedEventArgs pE)
        {
            var macroVM = MacroList.DataContext as MacroVM;
            if (!(macroVM is MacroVM))
            {
                return;
            }

            // The sender is cast directly to Button, so the handler expects a Button click.
            if (!(((Button) pSender).DataContext is FunctionVM functionVM))
            {
                return;
            }

            // If Functions is null, the handler returns and the macro stays unchanged.
            if (macroVM.Functions == null)
            {
                return;
            }
            macroVM.Functions.Remove(functionVM);
        }
    }
}
