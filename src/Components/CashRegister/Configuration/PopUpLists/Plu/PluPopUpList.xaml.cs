/*
 * Removes a PLU when its remove button is clicked. The clicked button's PluVM is taken out of
 * Plus.Items of the PopUpPluList element's PopUpPluListVM.
 */
using System.Windows;
using System.Windows.Controls;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General.Plu;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.PopUpLists.Plu
{
    public partial class PluPopUpList
    {
        public PluPopUpList()
        {
            InitializeComponent();
        }

        private void RemovePluClicked(object pSender, RoutedEventArgs pE)
        {
            // The null-conditional chain makes a missing element, view model or Plus fall through
            // to the Items null check and return.
            var plupopUplistVM = PopUpPluList?.DataContext as PopUpPluListVM;
            var plus = plupopUplistVM?.Plus;
            if (plus?.Items == null)
            {
                return;
            }

            // Only a Button sender whose DataContext is a PluVM leads to a removal.
            if (!(((Button)pSender).DataContext is PluVM pluVM))
            {
                return;
            }

            plus.Items.Remove(pluVM);
        }
    }
}
