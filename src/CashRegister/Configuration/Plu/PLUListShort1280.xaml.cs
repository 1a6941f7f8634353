/*
 * Code-behind for the short PLU list grid, which copies a combo-box choice made in one row onto
 * every selected row. PluListGridSelected reacts to a routed selection event from a combo box
 * inside the grid and does nothing unless more than one row is selected. The combo box's Name
 * picks the target property. Departments come from the event's added items, and every other
 * column's value comes from the combo box's EnumVM DataContext. The columns handled are a subset
 * of the long list's: there are no order-receipt, order-output or take-out-tax cases here.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using MDMS_Common.Enum;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Departments;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Plu;
using MDMS_GUI.ViewModel.Components.EnumSelection;

namespace MDMS_GUI.ViewModel.CashRegister.Configuration.Plu
{
    public partial class PluListShort1280
    {
        public PluListShort1280()
        {
            // Creates PluGrid and the column combo boxes from XAML; the handler depends on them.
            InitializeComponent();
        }

        /// <summary>
        /// Intended for SelectionChanged raised by combo boxes in the grid; the department branch
        /// casts the arguments to SelectionChangedEventArgs.
        /// </summary>
        private void PluListGridSelected(object pSender, RoutedEventArgs pE)
        {
            // Events whose Source is not a DataGrid, or whose OriginalSource is not a combo box,
            // are ignored.
            var dataGrid = pE.Source as DataGrid;
            if (dataGrid == null)
                return;

            var comboBox = pE.OriginalSource as ComboBox;
            if (comboBox == null)
                return;
            // A single selected row needs no copying; with four rows selected, the picked value is
            // applied to all four, including the row where it was picked.
            if (PluGrid.SelectedItems.Count > 1)
            {
                // Cases are keyed by the combo box's XAML Name; any other name leaves all rows
                // unchanged.
                switch (comboBox.Name)
                {
                    case "ComboBoxDepartment":
                        {
                            // A change that adds no item, such as clearing the selection, is not
                            // propagated.
                            if (((SelectionChangedEventArgs)pE).AddedItems.Count == 0)
                                break;
                            // The same DepartmentVM reference is assigned to every selected row.
                            var item = ((SelectionChangedEventArgs)pE).AddedItems[0] as DepartmentVM;

                            foreach (var pluVM in dataGrid.SelectedItems)
                            {
                                // Items that are not PluVM are passed over.
                                var vm = pluVM as PluVM;
                                if (vm != null)
                                    vm.DepartmentSelection.SelectedItem = item;
                            }
                        }
                        break;
                    case "ComboBoxPositiveNegative":
                        {
                            ECRConfigurationSwitches.PositiveNegative positiveNegative;

                            try
                            {
                                // Enum columns read the value from the combo box's DataContext,
                                // which must be the EnumVM of the matching switch type, and
                                // GetEnum returns it.
                                var enumvm = ((FrameworkElement)pE.OriginalSource).DataContext as EnumVM<ECRConfigurationSwitches.PositiveNegative>;
                                // A DataContext of another type ends the handler with no row
                                // changed.
                                if (enumvm == null)
                                    return;

                                positiveNegative = enumvm.GetEnum();
                            }
                            catch (Exception)
                            {
                                // An exception while reading the value also abandons the update
                                // instead of reaching the UI.
                                return;
                            }

                            foreach (var pluVM in dataGrid.SelectedItems)
                            {
                                var vm = pluVM as PluVM;
                                // SelectValue assigns the enum value to each row's own
                                // PositiveNegative selection.
                                if (vm != null)
                                    vm.PositiveNegative.SelectValue(positiveNegative);
                            }
                        }
                        break;
                    case "ComboBoxOpenPreset":
                        {
                            ECRConfigurationSwitches.OpenPreset openPreset;

                            try
                            {
                                // Open-preset values go to each row's OpenPreset.
                                var enumvm = ((FrameworkElement)pE.OriginalSource).DataContext as EnumVM<ECRConfigurationSwitches.OpenPreset>;
                                if (enumvm == null)
                                    return;

                                openPreset = enumvm.GetEnum();
                            }
                            catch (Exception)
                            {
                                return;
                            }

                            foreach (var pluVM in dataGrid.SelectedItems)
                            {
                                var vm = pluVM as PluVM;
                                if (vm != null)
                                    vm.OpenPreset.SelectValue(openPreset);
                            }
                        }
                        break;
                    case "ComboBoxTax":
                        {
                            ECRConfigurationSwitches.TaxRate taxRate;

                            try
                            {
                                // Tax rate values go to each row's TaxRate.
                                var enumvm = ((FrameworkElement)pE.OriginalSource).DataContext as EnumVM<ECRConfigurationSwitches.TaxRate>;
                                if (enumvm == null)
                                    return;

                                taxRate = enumvm.GetEnum();
                            }
                            catch (Exception)
                            {
                                return;
                            }

                            foreach (var pluVM in dataGrid.SelectedItems)
                            {
                                var vm = pluVM as PluVM;
                                if (vm != null)
                                    vm.TaxRate.SelectValue(taxRate);
                            }
                        }
                        break;
                    case "ComboBoxHalo":
                        {
                            ECRConfigurationSwitches.Halo halo;

                            try
                            {
                                // Halo values go to each row's Halo.
                                var enumvm = ((FrameworkElement)pE.OriginalSource).DataContext as EnumVM<ECRConfigurationSwitches.Halo>;
                                if (enumvm == null)
                                    return;

                                halo = enumvm.GetEnum();
                            }
                            catch (Exception)
                            {
                                return;
                            }

                            foreach (var pluVM in dataGrid.SelectedItems)
                            {
                                var vm = pluVM as PluVM;
                                if (vm != null)
                                    vm.Halo.SelectValue(halo);
                            }
                        }
                        break;
                    case "ComboBoxLalo":
                        {
                            ECRConfigurationSwitches.Halo lalo;

                            try
                            {
                                // The Lalo column reads the Halo enum type but writes the Lalo
                                // property.
                                var enumvm = ((FrameworkElement)pE.OriginalSource).DataContext as EnumVM<ECRConfigurationSwitches.Halo>;
                                if (enumvm == null)
                                    return;

                                lalo = enumvm.GetEnum();
                            }
                            catch (Exception)
                            {
                                return;
                            }

                            foreach (var pluVM in dataGrid.SelectedItems)
                            {
                                var vm = pluVM as PluVM;
                                if (vm != null)
                                    vm.Lalo.SelectValue(lalo);
                            }
                        }
                        break;
                    case "ComboBoxPluType":
                        {
                            ECRConfigurationSwitches.PLUType pluType;

                            try
                            {
                                // PLU type values go to each row's PluType.
                                var enumvm = ((FrameworkElement)pE.OriginalSource).DataContext as EnumVM<ECRConfigurationSwitches.PLUType>;
                                if (enumvm == null)
                                    return;

                                pluType = enumvm.GetEnum();
                            }
                            catch (Exception)
                            {
                                return;
                            }

                            foreach (var pluVM in dataGrid.SelectedItems)
                            {
                                var vm = pluVM as PluVM;
                                if (vm != null)
                                    vm.PluType.SelectValue(pluType);
                            }
                        }
                        break;
                }
            }
        }
    }
}
