/*
 * Copies a setting changed in one row of the clerk grid to every other selected row, so several
 * clerks can be edited at once. The grid's bubbled SelectionChanged event is filtered by its
 * source and by the number of selected rows. The name of the ComboBox or CheckBox that raised it
 * is then mapped to one ClerkVM switch property. The new value is read from that control's EnumVM
 * data context with GetEnum and passed to SelectValue on that property of each selected ClerkVM;
 * no state is kept between events.
 */
using System.Windows.Controls;
using MDMS_Common.Enum;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General.Clerk;
using MDMS_GUI.ViewModel.Components.EnumSelection;
using System.Windows;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Clerk.ECR1880
{
    /// <summary>
    /// Interaktionslogik für ClerkListView.xaml
    /// </summary>
    public partial class ClerkListView : UserControl
    {
        public ClerkListView()
        {
            // ClerkGrid, which the selection handler reads, is only assigned when this call
            // connects the named XAML elements, so it has to run before any grid event can arrive.
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs for every SelectionChanged that reaches the grid. Because this event bubbles, a
        /// value picked in a ComboBox inside a cell arrives here as well as a change of row
        /// selection. The checks below narrow it to a named control changed while several rows are
        /// selected, and a failed check returns before any row is written.
        /// </summary>
        private void DataGridSelectionChanged(object pSender, SelectionChangedEventArgs pE)
        {
            // Source decides whether the event is handled at all, while the control that actually
            // raised it is taken from OriginalSource below.
            if (pE.Source is DataGrid)
            {
                // Both placeholders exist so that box and checkBox are never null when their Name
                // is read. A newly created control has an empty Name, so whichever placeholder is
                // not replaced fails the IsNullOrWhiteSpace test and supplies no name.
                ComboBox box = new ComboBox();
                CheckBox checkBox = new CheckBox();
                // At most one placeholder is replaced: a ComboBox is tested first and a CheckBox
                // only otherwise, and any other OriginalSource leaves both unnamed.
                if(pE.OriginalSource is ComboBox)
                {
                   box = (ComboBox)pE.OriginalSource;
                }else if(pE.OriginalSource is CheckBox)
                {
                   checkBox = (CheckBox)pE.OriginalSource;
                }

                // With one selected row nothing is copied. With, say, four rows selected, the
                // matching case below writes the chosen value into all four ClerkVM objects.
                if (ClerkGrid.SelectedItems.Count > 1)
                {
                    string comboboxName = "";
                    // The ComboBox name wins, and the CheckBox name is only used while box is
                    // still the unnamed placeholder.
                    if(!string.IsNullOrWhiteSpace(box.Name))
                    {
                        comboboxName = box.Name;
                    }else if(!string.IsNullOrWhiteSpace(checkBox.Name))
                    {
                        comboboxName = checkBox.Name;
                    }
                    if (string.IsNullOrEmpty(comboboxName))
                        return;
                    // Each case string must equal a control's Name in the XAML, so renaming the
                    // control without changing its case here stops the bulk copy for that column.
                    // A name without a case falls out of the switch and nothing changes. The case
                    // decides both the expected EnumVM type and which ClerkVM property is written.
                    switch (comboboxName)
                    {
                        case "ClerkTypeComboBox":
                            // The chosen value comes from the ComboBox's DataContext, which must
                            // be an EnumVM of exactly this enum type. Any other type, or none,
                            // makes the cast yield null, and the handler returns without touching
                            // a row.
                            EnumVM<ECRConfigurationSwitches.ClerkType2> vmClerkType2 = box.DataContext as EnumVM<ECRConfigurationSwitches.ClerkType2>;
                            if (vmClerkType2 == null)
                                return;

                            // The first selected item that is not a ClerkVM returns from the whole
                            // handler, not just from the loop. With rows A, B and C selected and B
                            // not a ClerkVM, A has already been updated and C keeps its old value.
                            // The same early return appears in every case below.
                            foreach (var item in ClerkGrid.SelectedItems)
                            {
                                ClerkVM currentClerk = item as ClerkVM;
                                if (currentClerk == null)
                                    return;
                                currentClerk.ClerkType2.SelectValue(vmClerkType2.GetEnum());
                            }
                            break;
                        case "HaloComboBox":
                            EnumVM<ECRConfigurationSwitches.Halo> vmHalo = box.DataContext as EnumVM<ECRConfigurationSwitches.Halo>;
                            if (vmHalo == null)
                                return;

                            foreach (var item in ClerkGrid.SelectedItems)
                            {
                                ClerkVM currentClerk = item as ClerkVM;
                                if (currentClerk == null)
                                    return;
                                currentClerk.Halo.SelectValue(vmHalo.GetEnum());
                            }
                            break;
                        case "LaloComboBox":
                            // LaloComboBox reads an EnumVM of the Halo enum, the same type as
                            // HaloComboBox; only the target property differs, so the value goes to
                            // Lalo.
                            EnumVM<ECRConfigurationSwitches.Halo> vmLalo = box.DataContext as EnumVM<ECRConfigurationSwitches.Halo>;
                            if (vmLalo == null)
                                return;

                            foreach (var item in ClerkGrid.SelectedItems)
                            {
                                ClerkVM currentClerk = item as ClerkVM;
                                if (currentClerk == null)
                                    return;
                                currentClerk.Lalo.SelectValue(vmLalo.GetEnum());
                            }
                            break;
                        case "ConditionClear":
                            // From here on every case expects an EnumVM of OkNotOk, so the data
                            // context type cannot tell these controls apart and only the name
                            // picks the property.
                            EnumVM<ECRConfigurationSwitches.OkNotOk> vmConditionClear = box.DataContext as EnumVM<ECRConfigurationSwitches.OkNotOk>;
                            if (vmConditionClear == null)
                                return;

                            foreach (var item in ClerkGrid.SelectedItems)
                            {
                                ClerkVM currentClerk = item as ClerkVM;
                                if (currentClerk == null)
                                    return;
                                currentClerk.ConditionClear.SelectValue(vmConditionClear.GetEnum());
                            }
                            break;
                        // The digit in the name picks the property: DiscountChargeComboBox1 writes
                        // PlusMinusOne and DiscountChargeComboBox2 writes PlusMinusTwo.
                        case "DiscountChargeComboBox1":
                            EnumVM<ECRConfigurationSwitches.OkNotOk> vmDiscCharOne = box.DataContext as EnumVM<ECRConfigurationSwitches.OkNotOk>;
                            if (vmDiscCharOne == null)
                                return;

                            foreach (var item in ClerkGrid.SelectedItems)
                            {
                                ClerkVM currentClerk = item as ClerkVM;
                                if (currentClerk == null)
                                    return;
                                currentClerk.PlusMinusOne.SelectValue(vmDiscCharOne.GetEnum());
                            }
                            break;
                        case "DiscountChargeComboBox2":
                            EnumVM<ECRConfigurationSwitches.OkNotOk> vmDiscCharTwo = box.DataContext as EnumVM<ECRConfigurationSwitches.OkNotOk>;
                            if (vmDiscCharTwo == null)
                                return;

                            foreach (var item in ClerkGrid.SelectedItems)
                            {
                                ClerkVM currentClerk = item as ClerkVM;
                                if (currentClerk == null)
                                    return;
                                currentClerk.PlusMinusTwo.SelectValue(vmDiscCharTwo.GetEnum());
                            }
                            break;
                        // DiscountChargePercent1 and DiscountChargePercent2 write PercentOne and
                        // PercentTwo, which are separate from the PlusMinus properties set by the
                        // ComboBox1 and ComboBox2 cases.
                        case "DiscountChargePercent1":
                            EnumVM<ECRConfigurationSwitches.OkNotOk> vmDiscPerOne = box.DataContext as EnumVM<ECRConfigurationSwitches.OkNotOk>;
                            if (vmDiscPerOne == null)
                                return;

                            foreach (var item in ClerkGrid.SelectedItems)
                            {
                                ClerkVM currentClerk = item as ClerkVM;
                                if (currentClerk == null)
                                    return;
                                currentClerk.PercentOne.SelectValue(vmDiscPerOne.GetEnum());
                            }
                            break;
                        case "DiscountChargePercent2":
                            EnumVM<ECRConfigurationSwitches.OkNotOk> vmDiscPerTwo = box.DataContext as EnumVM<ECRConfigurationSwitches.OkNotOk>;
                            if (vmDiscPerTwo == null)
                                return;

                            foreach (var item in ClerkGrid.SelectedItems)
                            {
                                ClerkVM currentClerk = item as ClerkVM;
                                if (currentClerk == null)
                                    return;
                                currentClerk.PercentTwo.SelectValue(vmDiscPerTwo.GetEnum());
                            }
                            break;
                        case "ReturnComboBox":
                            EnumVM<ECRConfigurationSwitches.OkNotOk> vmReturn = box.DataContext as EnumVM<ECRConfigurationSwitches.OkNotOk>;
                            if (vmReturn == null)
                                return;

                            foreach (var item in ClerkGrid.SelectedItems)
                            {
                                ClerkVM currentClerk = item as ClerkVM;
                                if (currentClerk == null)
                                    return;
                                currentClerk.Return.SelectValue(vmReturn.GetEnum());
                            }
                            break;
                        case "VoidComboBox":
                            EnumVM<ECRConfigurationSwitches.OkNotOk> vmVoid = box.DataContext as EnumVM<ECRConfigurationSwitches.OkNotOk>;
                            if (vmVoid == null)
                                return;

                            foreach (var item in ClerkGrid.SelectedItems)
                            {
                                ClerkVM currentClerk = item as ClerkVM;
                                if (currentClerk == null)
                                    return;
                                currentClerk.Void.SelectValue(vmVoid.GetEnum());
                            }
                            break;
                        // AllVoidComboBox has its own property, AllVoid, which is separate from
                        // the Void property written by VoidComboBox.
                        case "AllVoidComboBox":
                            EnumVM<ECRConfigurationSwitches.OkNotOk> vmAllVoid = box.DataContext as EnumVM<ECRConfigurationSwitches.OkNotOk>;
                            if (vmAllVoid == null)
                                return;

                            foreach (var item in ClerkGrid.SelectedItems)
                            {
                                ClerkVM currentClerk = item as ClerkVM;
                                if (currentClerk == null)
                                    return;
                                currentClerk.AllVoid.SelectValue(vmAllVoid.GetEnum());
                            }
                            break;
                        case "NegativeEntryComboBox":
                            EnumVM<ECRConfigurationSwitches.OkNotOk> vmNegativeEntry = box.DataContext as EnumVM<ECRConfigurationSwitches.OkNotOk>;
                            if (vmNegativeEntry == null)
                                return;

                            foreach (var item in ClerkGrid.SelectedItems)
                            {
                                ClerkVM currentClerk = item as ClerkVM;
                                if (currentClerk == null)
                                    return;
                                currentClerk.NegativeEntry.SelectValue(vmNegativeEntry.GetEnum());
                            }
                            break;
                        case "NegativeTotalComboBox":
                            EnumVM<ECRConfigurationSwitches.OkNotOk> vmNegativeTotal = box.DataContext as EnumVM<ECRConfigurationSwitches.OkNotOk>;
                            if (vmNegativeTotal == null)
                                return;

                            foreach (var item in ClerkGrid.SelectedItems)
                            {
                                ClerkVM currentClerk = item as ClerkVM;
                                if (currentClerk == null)
                                    return;
                                currentClerk.NegativeTotal.SelectValue(vmNegativeTotal.GetEnum());
                            }
                            break;
                        // PayoutComboBox writes the ClerkVM property named Po.
                        case "PayoutComboBox":
                            EnumVM<ECRConfigurationSwitches.OkNotOk> vmPayout = box.DataContext as EnumVM<ECRConfigurationSwitches.OkNotOk>;
                            if (vmPayout == null)
                                return;

                            foreach (var item in ClerkGrid.SelectedItems)
                            {
                                ClerkVM currentClerk = item as ClerkVM;
                                if (currentClerk == null)
                                    return;
                                currentClerk.Po.SelectValue(vmPayout.GetEnum());
                            }
                            // After the loop, break leaves the switch and the handler ends, and no
                            // other property of the selected clerks is changed.
                            break;
                    }
                }
            }
        }
    }
}
