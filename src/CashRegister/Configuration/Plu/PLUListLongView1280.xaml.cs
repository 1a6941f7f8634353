/*
 * Code-behind for a PLU list grid that turns a combo-box choice made in one row into a bulk edit
 * of every selected row. PluListGridSelected receives a routed selection event bubbling up from a
 * combo box inside the grid, and it acts only when more than one row is selected. It picks a
 * branch by the combo box's Name. It reads the chosen value either from the event's added items
 * (department) or from the combo box's DataContext (enum switches), then writes it into the
 * matching property of each selected PluVM. If the value cannot be read, the handler ends with no
 * row changed.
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
    public partial class PluListLongView1280
    {

        #region Constructor

        /// <summary>
        /// Construktor
        /// </summary>
        public PluListLongView1280()
        {
            // Builds the grid and its combo boxes from XAML; PluGrid, used by the handler, exists
            // only after this call.
            InitializeComponent();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Handles a routed event raised by a combo box inside the grid; it is written for
        /// SelectionChanged, since the department branch casts the arguments to
        /// SelectionChangedEventArgs. The two checks below ignore events from any other source.
        /// </summary>
        private void PluListGridSelected(object pSender, RoutedEventArgs pE)
        {
            // Source must be a DataGrid; each branch iterates the selected items of this grid,
            // while the count check below reads PluGrid.
            var dataGrid = pE.Source as DataGrid;
            if (dataGrid == null)
                return;

            // OriginalSource is the element that raised the event; only a combo box carries a Name
            // that the switch below recognises.
            var comboBox = pE.OriginalSource as ComboBox;
            if (comboBox == null)
                return;

            // Propagation happens only for a multi-row selection: with one selected row nothing
            // here runs, while with three selected rows the value picked in one combo box is
            // written to all three.
            if (PluGrid.SelectedItems.Count > 1)
            {
                // Each case label must equal the Name given to the combo box in the XAML; a combo
                // box whose name matches no case leaves the other rows unchanged.
                switch (comboBox.Name)
                {
                    case "ComboBoxDepartment":
                        {
                            // Only the first newly added item is used; a selection change that
                            // adds nothing, such as clearing the combo box, is not copied to other
                            // rows.
                            if (((SelectionChangedEventArgs)pE).AddedItems.Count == 0)
                                break;
                            // Every selected row is assigned this same DepartmentVM reference.
                            var item = ((SelectionChangedEventArgs)pE).AddedItems[0] as DepartmentVM;

                            foreach (var pluVM in dataGrid.SelectedItems)
                            {
                                // Items that are not PluVM instances are skipped rather than
                                // stopping the loop.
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
                                // Unlike the department branch, the value comes from the combo
                                // box's DataContext, which must be an EnumVM of the matching
                                // switch type; GetEnum supplies the value that is then copied to
                                // every selected row.
                                var enumvm = ((FrameworkElement)pE.OriginalSource).DataContext as EnumVM<ECRConfigurationSwitches.PositiveNegative>;
                                // A DataContext of another type returns from the whole handler, so
                                // no row is changed.
                                if (enumvm == null)
                                    return;

                                positiveNegative = enumvm.GetEnum();
                            }
                            catch (Exception)
                            {
                                // Any exception from the DataContext lookup or GetEnum abandons
                                // the bulk update instead of propagating to the UI.
                                return;
                            }

                            foreach (var pluVM in dataGrid.SelectedItems)
                            {
                                var vm = pluVM as PluVM;
                                // Each row receives the enum value through SelectValue on its own
                                // PositiveNegative selection.
                                if (vm != null)
                                    vm.PositiveNegative.SelectValue(positiveNegative);
                            }
                        }
                        break;
                    case "ComboBoxOrderReceipt":
                        {
                            ECRConfigurationSwitches.OrderRec orderRec;

                            try
                            {
                                // Same pattern for the order-receipt switch: read OrderRec from
                                // the combo box's DataContext, then apply it to each selected
                                // row's OrderRec.
                                var enumvm = ((FrameworkElement)pE.OriginalSource).DataContext as EnumVM<ECRConfigurationSwitches.OrderRec>;
                                if (enumvm == null)
                                    return;

                                orderRec = enumvm.GetEnum();
                            }
                            catch (Exception)
                            {
                                return;
                            }

                            foreach (var pluVM in dataGrid.SelectedItems)
                            {
                                var vm = pluVM as PluVM;
                                if (vm != null)
                                    vm.OrderRec.SelectValue(orderRec);
                            }
                        }
                        break;
                    // This label lacks the ComboBox prefix used by the other cases, so the XAML
                    // name must match it exactly as written.
                    case "OrderOutput":
                        {
                            ECRConfigurationSwitches.BonOutputLocation1280 bonOutputLocation;

                            try
                            {
                                // The output location uses the BonOutputLocation1280 enum and is
                                // written to each row's OrderOut1280 property.
                                var enumvm = ((FrameworkElement)pE.OriginalSource).DataContext as EnumVM<ECRConfigurationSwitches.BonOutputLocation1280>;
                                if (enumvm == null)
                                    return;

                                bonOutputLocation = enumvm.GetEnum();
                            }
                            catch (Exception)
                            {
                                return;
                            }

                            foreach (var pluVM in dataGrid.SelectedItems)
                            {
                                var vm = pluVM as PluVM;
                                if (vm != null)
                                    vm.OrderOut1280.SelectValue(bonOutputLocation);
                            }
                        }
                        break;
                    case "ComboBoxOpenPreset":
                        {
                            ECRConfigurationSwitches.OpenPreset openPreset;

                            try
                            {
                                // Open-preset values flow the same way into each row's OpenPreset.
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
                                // The chosen tax rate is written to each row's TaxRate.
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
                    case "ComboBoxTakeOutTax":
                        {
                            ECRConfigurationSwitches.TaxRate taxRate;

                            try
                            {
                                // Take-out tax shares the TaxRate enum with the ordinary tax
                                // column but targets the separate TakeOutTax property, so the two
                                // columns are bulk-edited independently.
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
                                    vm.TakeOutTax.SelectValue(taxRate);
                            }
                        }
                        break;
                    case "ComboBoxHalo":
                        {
                            ECRConfigurationSwitches.Halo halo;

                            try
                            {
                                // Halo values are written to each row's Halo property.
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
                                // The Lalo column reuses the Halo enum type; the value is written
                                // to the Lalo property, not Halo.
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
                                // PLU type values are written to each row's PluType property.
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

        #endregion
    }
}
