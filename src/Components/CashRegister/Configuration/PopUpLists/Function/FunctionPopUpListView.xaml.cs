/*
 * Code-behind for a pop-up function list. When a remove button is clicked, it takes the FunctionVM
 * bound to that button and removes it from the Items collection of the FunctionList element's
 * FunctionPopUpListVM.
 */
using System.Windows;
using System.Windows.Controls;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.Common;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.PopUpLists.Function
{
    public partial class FunctionPopUpListView
    {
        public FunctionPopUpListView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each guard returns without changing anything. A click does nothing when there is no view
        /// model, no Items collection, no sender, or a button context that is not a FunctionVM.
        /// </summary>
        private void RemoveFunctionClicked(object pSender, RoutedEventArgs pE)
        {
            if (FunctionList == null)
            {
                return;
            }

            var funcPopUplistVM = FunctionList.DataContext as FunctionPopUpListVM;
            if (funcPopUplistVM == null)
            {
                return;
            }

            if (funcPopUplistVM.Items == null)
            {
                return;
            }

            if (pSender == null)
            {
                return;
            }

            // The sender is cast straight to Button, so this handler must be wired to a Button's
            // click.
            if (!(((Button)pSender).DataContext is FunctionVM functionVM))
            {
                return;
            }

            funcPopUplistVM.Items.Remove(functionVM);
        }
    }
}
