/*
 * Lets one edit in the clerk grid apply to every selected clerk at once. A SelectionChanged that
 * bubbles up to the grid is accepted only when several rows are selected and the raising ComboBox
 * or CheckBox has a name that one switch case knows. That case casts the control's data context to
 * the matching EnumVM, takes its value with GetEnum and calls SelectValue with it on one property
 * of each selected ClerkVM. Each event is handled on its own, with no state carried over.
 */
using System.Windows.Controls;
using MDMS_Common.Enum;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General.Clerk;
using MDMS_GUI.ViewModel.Components.EnumSelection;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Clerk.ECR220
{
    /// <summary>
    /// Interaktionslogik für ClerkListView220.xaml
    /// </summary>
    public partial class ClerkListView220 : UserControl
    {
        public ClerkListView220()
        {
            // This call assigns ClerkGrid from the XAML, and DataGridSelectionChanged depends on
            // it, so it has to run before any grid event is handled.
            this.InitializeComponent();
        }

        /// <summary>
        /// Called for every SelectionChanged that reaches the grid. Since the event bubbles, both a
        /// row selection change and a value picked in a ComboBox inside a cell land here. The tests
        /// below keep only the second kind while more than one row is selected, and any test that
        /// fails returns before a row is changed.
        /// </summary>
        private void DataGridSelectionChanged(object pSender, SelectionChangedEventArgs pE)
        {
            // Source only gates whether the handler acts, while the control that raised the change
            // is read from OriginalSource below.
            if (pE.Source is DataGrid)
            {
                // Placeholders keep box and checkBox non-null for the Name reads below. A freshly
                // created control's Name is empty, so a placeholder that is not replaced can never
                // supply a name.
                ComboBox box = new ComboBox();
                CheckBox checkBox = new CheckBox();
                // A ComboBox is checked before a CheckBox, so at most one placeholder is swapped
                // out; any other kind of OriginalSource keeps both unnamed.
                if(pE.OriginalSource is ComboBox)
                {
                    box = (ComboBox)pE.OriginalSource;
                }else if(pE.OriginalSource is CheckBox)
                {
                    checkBox = (CheckBox)pE.OriginalSource;
                }

                // A single selected row skips the copy entirely. With, for example, three rows
                // selected, the matching case writes the same value into all three ClerkVM
                // objects.
                if (ClerkGrid.SelectedItems.Count > 1)
                {
                    string comboboxName = "";
                    // A named ComboBox takes priority, and the CheckBox name is only read while
                    // box is still the placeholder.
                    if(!string.IsNullOrWhiteSpace(box.Name))
                    {
                        comboboxName = box.Name;
                    }else if(!string.IsNullOrWhiteSpace(checkBox.Name))
                    {
                        comboboxName = checkBox.Name;
                    }
                    if (string.IsNullOrEmpty(comboboxName))
                        return;
                    // The case strings have to match control names in the XAML exactly, so a
                    // renamed control stops being copied until its case is changed too. An unknown
                    // name matches no case and leaves every row unchanged. Each case fixes both
                    // the EnumVM type it expects and the ClerkVM property it sets.
                    switch (comboboxName)
                    {
                        case "ClerkTypeComboBox":
                            // The value is taken from the ComboBox's DataContext, which must be an
                            // EnumVM of this exact enum. If it is another type or missing, the
                            // cast gives null and the handler returns before any row changes.
                            EnumVM<ECRConfigurationSwitches.ClerkType2> vmClerkType2 = box.DataContext as EnumVM<ECRConfigurationSwitches.ClerkType2>;
                            if (vmClerkType2 == null)
                                return;

                            // A selected item that is not a ClerkVM makes the whole handler
                            // return. With rows A, B and C selected and B not a ClerkVM, A already
                            // holds the new value and C keeps the old one. Every case below
                            // repeats this early return.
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
                            // LaloComboBox expects the same EnumVM of Halo as HaloComboBox, but
                            // its value is written to the Lalo property.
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
                            // This case and all those after it expect an EnumVM of OkNotOk, so
                            // only the control name decides which property receives the value.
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
                        // The trailing digit selects the property: DiscountChargeComboBox1 goes to
                        // PlusMinusOne and DiscountChargeComboBox2 goes to PlusMinusTwo.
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
                        // The percent controls write PercentOne and PercentTwo, which are distinct
                        // from the PlusMinus properties written by the two ComboBox cases above.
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
                        // AllVoidComboBox sets AllVoid, a property separate from the Void property
                        // set by VoidComboBox.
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
                        // The payout control's value goes into the ClerkVM property named Po.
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
                            // Leaving the switch here ends the handler, and only the one property
                            // picked by the name has changed on the selected clerks.
                            break;
                    }
                }
            }
        }
    }
}
