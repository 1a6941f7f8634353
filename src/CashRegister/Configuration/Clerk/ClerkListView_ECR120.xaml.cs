/*
 * Copies a clerk type chosen in one row's combo box to every selected clerk row, but only while
 * more than one row is selected. DataGridSelectionChanged finds the control that raised the
 * selection change and reads its Name. It acts only when that name is ClerkTypeComboBox, and then
 * writes the chosen value through each row's ClerkTypeEnum selection.
 */
using System.Windows;
using System.Windows.Controls;
using MDMS_Common.Enum.ECRConfigurationSwitches;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Clerk;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Departments;
using MDMS_GUI.ViewModel.Components.EnumSelection;

namespace MDMS_GUI.ViewModel.CashRegister.Configuration.Clerk
{
    using ClerkVM = MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General.Clerk.ClerkVM;

    /// <summary>
    /// Interaktionslogik für ClerkListView.xaml
    /// </summary>
    public partial class ClerkListViewECR120
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ClerkListViewECR120()
        {
            InitializeComponent();
        }

        /// <summary>
        ///     Changes the clerkType of all selected Clerks
        /// </summary>
        private void DataGridSelectionChanged(object pSender, SelectionChangedEventArgs pE)
        {
            var vDataGrid = pE.Source as DataGrid;
            if (vDataGrid == null)
            {
                return;    
            }

            // These placeholders spare the later Name checks from null tests. A newly created
            // control has an empty Name, so a placeholder never supplies a name.
            var selectedBox = new ComboBox();
            var selectedCheckBox = new CheckBox();

            if (pE.OriginalSource is ComboBox)
            {
                selectedBox = (ComboBox)pE.OriginalSource;
            }
            else if (pE.OriginalSource is CheckBox)
            {
                selectedCheckBox = (CheckBox) pE.OriginalSource;
            }

            // With one or no row selected, nothing is copied.
            if (ClerkGrid.SelectedItems.Count > 1)
            {
                var name = "";
                if (!string.IsNullOrWhiteSpace(selectedBox.Name))
                {
                    name = selectedBox.Name;
                }
                else if (!string.IsNullOrWhiteSpace(selectedCheckBox.Name))
                {
                    name = selectedCheckBox.Name;
                }

                if (string.IsNullOrEmpty(name))
                {
                    return;
                }

                if (name == "ClerkTypeComboBox")
                {
                    // The value comes from the combo box's DataContext, not its SelectedValue, and
                    // must be an EnumVM<ClerkType>; anything else stops the handler.
                    var item = selectedBox.DataContext as EnumVM<ClerkType>;
                    if (item == null)
                    {
                        return;
                    }

                    foreach (var cl in ClerkGrid.SelectedItems)
                    {
                        var clerk = cl as ClerkVM;
                        if (clerk == null)
                        {
                            // A row that is not a ClerkVM ends the whole handler. Rows before it
                            // are already changed and rows after it keep their old type.
                            return;
                        }

                        clerk.ClerkTypeEnum.SelectValue(item.GetEnum());
                    }
                }
            }
        }
    }
}
