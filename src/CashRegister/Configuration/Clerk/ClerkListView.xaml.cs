/*
 * Copies a setting chosen in one row of the ClerkGrid data grid to every other selected clerk row,
 * so several clerks can be changed at once. It listens for SelectionChanged events bubbling up
 * from the grid's cells and finds the control that raised the event. That control's x:Name picks
 * which ClerkVM property to change, and its DataContext, an EnumVM, supplies the enum value. That
 * value is passed to SelectValue on the same property of each selected ClerkVM. With one or no
 * selected row, the handler changes nothing.
 */
using System.Windows.Controls;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Clerk;
using MDMS_GUI.ViewModel.Components.EnumSelection;
using MDMS_Common.Enum.ECRConfigurationSwitches;

// Platz für weitere using Direktiven

namespace MDMS_GUI.ViewModel.CashRegister.Configuration.Clerk
{
    /// <summary>
    /// Logik für ClerkListView.xaml
    /// </summary>
    public partial class ClerkListView : UserControl
    {
        public ClerkListView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The event bubbles up from combo boxes inside the grid's rows. Each name branch below
        /// follows the same pattern: read the enum from the changed control's DataContext, then
        /// apply it to every selected row.
        /// </summary>
        private void DataGridSelectionChanged(object pSender, SelectionChangedEventArgs pE)
        {
            // This cast only decides whether the handler runs at all; the rows are later read from
            // ClerkGrid, not from lDataGrid.
            var lDataGrid = pE.Source as DataGrid;

            // Events whose Source is not a DataGrid are ignored here, before any control or row is
            // inspected.
            if (lDataGrid == null)
            {
                return;
            }

            // These are throwaway placeholders with empty names, so the name checks below need no
            // null handling when the event came from some other kind of control.
            var lComboBoxChanged = new ComboBox();
            var lCheckBoxChanged = new CheckBox();

            // At most one placeholder is replaced: a ComboBox takes precedence and the CheckBox
            // test runs only otherwise.
            if (pE.OriginalSource is ComboBox)
            {
                lComboBoxChanged = (ComboBox)pE.OriginalSource;
            }

            else if (pE.OriginalSource is CheckBox)
            {
                lCheckBoxChanged = (CheckBox)pE.OriginalSource;
            }

            // The change is copied only when several rows are selected. For example, with three
            // rows selected and Void changed in one of them, all three rows get the same Void
            // value.
            if (ClerkGrid.SelectedItems.Count > 1)
            {
                var lControlName = "";

                // A named combo box wins over a named check box. Every branch below reads
                // lComboBoxChanged.DataContext, even when the name came from a check box.
                if (!string.IsNullOrWhiteSpace(lComboBoxChanged.Name))
                {
                    lControlName = lComboBoxChanged.Name;
                }

                else if (!string.IsNullOrWhiteSpace(lCheckBoxChanged.Name))
                {
                    lControlName = lCheckBoxChanged.Name;
                }

                // Controls without a name cannot be mapped to a ClerkVM property, so the event is
                // dropped.
                if (string.IsNullOrEmpty(lControlName))
                {
                    return;
                }

                // Each x:Name maps to exactly one ClerkVM property. A name that matches no branch
                // falls through and leaves all rows unchanged.
                if (lControlName == "ClerkTypeComboBox")
                {
                    // The DataContext must be an EnumVM of the property's enum type; any other
                    // DataContext ends the handler without changes.
                    var lData = lComboBoxChanged.DataContext as EnumVM<ClerkType2>;

                    if (lData == null)
                    {
                        return;
                    }

                    foreach (var lSelectedItem in ClerkGrid.SelectedItems)
                    {
                        // Rows are expected to be ClerkVM instances.
                        var lClerkVm = lSelectedItem as ClerkVM;

                        // The first selected item that is not a ClerkVM ends the whole handler.
                        // Rows already updated in this loop keep their new value, and later rows
                        // are not touched.
                        if (lClerkVm == null)
                        {
                            return;
                        }

                        // The loop also covers the row where the change started, so that row gets
                        // SelectValue with the value it already shows.
                        lClerkVm.ClerkType2.SelectValue(lData.GetEnum());
                    }

                }


                else if (lControlName == "HaloComboBox")
                {
                    // Halo values are read as EnumVM<Halo> and written to each row's Halo
                    // property.
                    var lData = lComboBoxChanged.DataContext as EnumVM<Halo>;

                    if (lData == null)
                    {
                        return;
                    }

                    foreach (var lSelectedItem in ClerkGrid.SelectedItems)
                    {
                        var lClerkVm = lSelectedItem as ClerkVM;

                        if (lClerkVm == null)
                        {
                            return;
                        }

                        // Same loop as the ClerkType2 branch: the first non-ClerkVM item stops it,
                        // and earlier rows stay changed.
                        lClerkVm.Halo.SelectValue(lData.GetEnum());
                    }


                }

                else if (lControlName == "LaloComboBox")
                {

                    // This branch reads the DataContext as EnumVM<Halo>, the same type the Halo
                    // branch uses, and writes the value into each row's Lalo property.
                    var lData = lComboBoxChanged.DataContext as EnumVM<Halo>;

                    if (lData == null)
                    {
                        return;
                    }

                    foreach (var lSelectedItem in ClerkGrid.SelectedItems)
                    {

                        var lClerkVm = lSelectedItem as ClerkVM;


                        if (lClerkVm == null)
                        {
                            return;
                        }

                        // Lalo receives the Halo-typed enum value through SelectValue.
                        lClerkVm.Lalo.SelectValue(lData.GetEnum());


                    }

                }

                else if (lControlName == "ConditionClear")
                {
                    // This branch and every remaining one read an EnumVM<OkNotOk> and differ only
                    // in the ClerkVM property they write.
                    var lData = lComboBoxChanged.DataContext as EnumVM<OkNotOk>;

                    if (lData == null)
                    {
                        return;
                    }

                    foreach (var lSelectedItem in ClerkGrid.SelectedItems)
                    {
                        var lClerkVm = lSelectedItem as ClerkVM;

                        if (lClerkVm == null)
                        {
                            return;
                        }

                        // ConditionClear is the control name and also the target property.
                        lClerkVm.ConditionClear.SelectValue(lData.GetEnum());

                    }
                }

                else if (lControlName == "DiscountChargeComboBox1")
                {
                    var lData = lComboBoxChanged.DataContext as EnumVM<OkNotOk>;

                    if (lData == null)
                    {
                        return;
                    }

                    foreach (var lSelectedItem in ClerkGrid.SelectedItems)
                    {
                        var lClerkVm = lSelectedItem as ClerkVM;

                        if (lClerkVm == null)
                        {
                            return;
                        }

                        // The control DiscountChargeComboBox1 maps to the PlusMinusOne property.
                        lClerkVm.PlusMinusOne.SelectValue(lData.GetEnum());


                    }
                }

                else if (lControlName == "DiscountChargeComboBox2")
                {
                    var lData = lComboBoxChanged.DataContext as EnumVM<OkNotOk>;

                    if (lData == null)
                    {
                        return;
                    }

                    foreach (var lSelectedItem in ClerkGrid.SelectedItems)
                    {
                        var lClerkVm = lSelectedItem as ClerkVM;

                        if (lClerkVm == null)
                        {
                            return;
                        }

                        // The control DiscountChargeComboBox2 maps to the PlusMinusTwo property.
                        lClerkVm.PlusMinusTwo.SelectValue(lData.GetEnum());
                    }
                }

                else if (lControlName == "DiscountChargePercent1")
                {
                    var lData = lComboBoxChanged.DataContext as EnumVM<OkNotOk>;

                    if (lData == null)
                    {
                        return;
                    }

                    foreach (var lSelectedItem in ClerkGrid.SelectedItems)
                    {
                        var lClerkVm = lSelectedItem as ClerkVM;

                        if (lClerkVm == null)
                        {
                            return;
                        }

                        // The control DiscountChargePercent1 maps to the PercentOne property.
                        lClerkVm.PercentOne.SelectValue(lData.GetEnum());
                    }
                }

                else if (lControlName == "DiscountChargePercent2")
                {
                    var lData = lComboBoxChanged.DataContext as EnumVM<OkNotOk>;

                    if (lData == null)
                    {
                        return;
                    }

                    foreach (var lSelectedItem in ClerkGrid.SelectedItems)
                    {
                        var lClerkVm = lSelectedItem as ClerkVM;

                        if (lClerkVm == null)
                        {
                            return;
                        }

                        // The control DiscountChargePercent2 maps to the PercentTwo property.
                        lClerkVm.PercentTwo.SelectValue(lData.GetEnum());
                    }
                }

                else if (lControlName == "ReturnComboBox")
                {
                    var lData = lComboBoxChanged.DataContext as EnumVM<OkNotOk>;

                    if (lData == null)
                    {
                        return;
                    }

                    foreach (var lSelectedItem in ClerkGrid.SelectedItems)
                    {
                        var lClerkVm = lSelectedItem as ClerkVM;

                        if (lClerkVm == null)
                        {
                            return;
                        }

                        // ReturnComboBox sets the Return property of each selected row.
                        lClerkVm.Return.SelectValue(lData.GetEnum());

                    }
                }

                else if (lControlName == "VoidComboBox")
                {
                    var lData = lComboBoxChanged.DataContext as EnumVM<OkNotOk>;

                    if (lData == null)
                    {
                        return;
                    }

                    foreach (var lSelectedItem in ClerkGrid.SelectedItems)
                    {
                        var lClerkVm = lSelectedItem as ClerkVM;

                        if (lClerkVm == null)
                        {
                            return;
                        }

                        // VoidComboBox sets the Void property of each selected row.
                        lClerkVm.Void.SelectValue(lData.GetEnum());

                    }
                }

                else if (lControlName == "AllVoidComboBox")
                {
                    var lData = lComboBoxChanged.DataContext as EnumVM<OkNotOk>;

                    if (lData == null)
                    {
                        return;
                    }

                    foreach (var lSelectedItem in ClerkGrid.SelectedItems)
                    {
                        var lClerkVm = lSelectedItem as ClerkVM;

                        if (lClerkVm == null)
                        {
                            return;
                        }

                        // AllVoidComboBox sets the AllVoid property of each selected row.
                        lClerkVm.AllVoid.SelectValue(lData.GetEnum());


                    }
                }

                else if (lControlName == "NegativeEntryComboBox")
                {
                    var lData = lComboBoxChanged.DataContext as EnumVM<OkNotOk>;

                    if (lData == null)
                    {
                        return;
                    }

                    foreach (var lSelectedItem in ClerkGrid.SelectedItems)
                    {
                        var lClerkVm = lSelectedItem as ClerkVM;

                        if (lClerkVm == null)
                        {
                            return;
                        }

                        // NegativeEntryComboBox sets the NegativeEntry property of each selected
                        // row.
                        lClerkVm.NegativeEntry.SelectValue(lData.GetEnum());

                    }
                }

                else if (lControlName == "NegativeTotalComboBox")
                {
                    var lData = lComboBoxChanged.DataContext as EnumVM<OkNotOk>;

                    if (lData == null)
                    {
                        return;
                    }

                    foreach (var lSelectedItem in ClerkGrid.SelectedItems)
                    {
                        var lClerkVm = lSelectedItem as ClerkVM;

                        if (lClerkVm == null)
                        {
                            return;
                        }

                        // NegativeTotalComboBox sets the NegativeTotal property of each selected
                        // row.
                        lClerkVm.NegativeTotal.SelectValue(lData.GetEnum());

                    }
                }

                else if (lControlName == "PayoutComboBox")
                {
                    var lData = lComboBoxChanged.DataContext as EnumVM<OkNotOk>;

                    if (lData == null)
                    {
                        return;
                    }

                    foreach (var lSelectedItem in ClerkGrid.SelectedItems)
                    {
                        var lClerkVm = lSelectedItem as ClerkVM;

                        if (lClerkVm == null)
                        {
                            return;
                        }

                        // PayoutComboBox maps to the property named Po, the last mapping in the
                        // chain.
                        lClerkVm.Po.SelectValue(lData.GetEnum());
                    }
                }
            }
        }
    }
}
