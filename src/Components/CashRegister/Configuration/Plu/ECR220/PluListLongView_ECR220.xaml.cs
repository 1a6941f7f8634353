/*
 * Copies a combo box change in the ECR220 long PLU list to every selected row, so one edit sets a
 * field on many PLUs at once. PluListGridSelected receives a routed event at the grid. It checks
 * that the event started in a ComboBox and that more than one row is selected, then picks the
 * target field by the combo box's Name. The department value comes from the event's added items,
 * while each enum value comes from the combo's EnumVM data context. Tax combos and unmatched names
 * leave other rows unchanged.
 */
using System;
using System.Windows.Controls;
using GUI_Common_Journal.Common.ListViewModel;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General.Department;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General.Plu;
using MDMS_GUI.ViewModel.Components.EnumSelection;
using MDMS_Common.Enum;
using System.Windows;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Plu.ECR220
{
    using PluVM = MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General.Plu.PluVM;

    /// <summary>
    ///     Interaction logic for PluListLongView_ECR220.xaml
    /// </summary>
    public partial class PluListLongView_ECR220
    {
        public PluListLongView_ECR220()
        {
            InitializeComponent();
        }

        /// <summary>
        /// With one row selected or none, the handler returns without touching any PluVM.
        /// </summary>
        private void PluListGridSelected(object pSender, RoutedEventArgs pE)
        {
            // The rows to update come from this grid's SelectedItems; if the event's Source is not
            // a DataGrid, nothing is changed.
            DataGrid currentGrid = pE.Source as DataGrid;
            if (currentGrid == null)
            {
                return;
            }

            // Only events whose OriginalSource is a ComboBox are handled; events from any other
            // control return here.
            if (pE.OriginalSource is ComboBox == false)
            {
                return;
            }

            // The multi-row check reads PluGrid, while the loops below iterate currentGrid taken
            // from the event source. For example, with three rows selected, picking a department
            // in one row sets that department on all three.
            if (PluGrid.SelectedItems.Count > 1)
            {
                // The ComboBox's Name decides which PluVM field receives the value, so a combo
                // whose Name matches no branch propagates nothing.
                String name = ((ComboBox) pE.OriginalSource).Name;
                if (name == "ComboBoxDepartment")
                {
                    // This cast assumes SelectionChangedEventArgs; an empty AddedItems, as when
                    // the selection is cleared, returns without touching any row.
                    if (((SelectionChangedEventArgs) pE).AddedItems.Count == 0)
                    {
                        return;
                    }

                    // The first added item is taken as the new department; if it is not a
                    // DepartmentVM, the as-cast yields null and null is assigned to every selected
                    // row.
                    DepartmentVM selectedDepartment = ((SelectionChangedEventArgs) pE).AddedItems[0] as DepartmentVM;
                    foreach (var item in currentGrid.SelectedItems)
                    {
                        PluVM plu = item as PluVM;
                        if (plu != null)
                        {
                            plu.DepartmentSelection.SelectedItem = selectedDepartment;
                        }
                    }
                }
                else if (name == "ComboBoxPositiveNegative")
                {
                    ECRConfigurationSwitches.PositiveNegative selectedPositiveNegative;
                    // Any exception while reading the value ends the handler with no row changed.
                    try
                    {
                        // For enum columns the new value is not read from the event arguments.
                        // Instead, the combo's DataContext is cast to the matching EnumVM type,
                        // and GetEnum returns its current value. A DataContext of another type
                        // returns early.
                        var enumVM = ((ComboBox) pE.OriginalSource).DataContext as EnumVM<ECRConfigurationSwitches.PositiveNegative>;
                        if (enumVM == null)
                        {
                            return;
                        }

                        selectedPositiveNegative = enumVM.GetEnum();
                    }
                    catch (Exception e)
                    {
                        return;
                    }

                    foreach (var item in currentGrid.SelectedItems)
                    {
                        PluVM plu = item as PluVM;
                        if (plu != null)
                        {
                            // The same value is applied to every selected PluVM, including the row
                            // whose ComboBox raised the event.
                            plu.PositiveNegative.SelectValue(selectedPositiveNegative);
                        }
                    }
                }
                else if (name == "ComboBoxOrderReceipt")
                {
                    ECRConfigurationSwitches.OrderRec selectedOrderRec;
                    try
                    {
                        var enumVM = ((ComboBox) pE.OriginalSource).DataContext as EnumVM<ECRConfigurationSwitches.OrderRec>;
                        if (enumVM == null)
                        {
                            return;
                        }

                        selectedOrderRec = enumVM.GetEnum();
                    }
                    catch (Exception e)
                    {
                        return;
                    }

                    foreach (var item in currentGrid.SelectedItems)
                    {
                        PluVM plu = item as PluVM;
                        if (plu != null)
                        {
                            plu.OrderRec.SelectValue(selectedOrderRec);
                        }
                    }
                }
                else if (name == "OrderOutput")
                {
                    // This branch matches the Name "OrderOutput", without the ComboBox prefix the
                    // other names carry, and writes a BonOutputLocation1280 value into
                    // OrderOut1280.
                    ECRConfigurationSwitches.BonOutputLocation1280 selectedOrderOut;
                    try
                    {
                        var enumVM = ((ComboBox) pE.OriginalSource).DataContext as EnumVM<ECRConfigurationSwitches.BonOutputLocation1280>;
                        if (enumVM == null)
                        {
                            return;
                        }

                        selectedOrderOut = enumVM.GetEnum();
                    }
                    catch (Exception e)
                    {
                        return;
                    }

                    foreach (var item in currentGrid.SelectedItems)
                    {
                        PluVM plu = item as PluVM;
                        if (plu != null)
                        {
                            plu.OrderOut1280.SelectValue(selectedOrderOut);
                        }
                    }
                }
                else if (name == "ComboBoxOpenPreset")
                {
                    ECRConfigurationSwitches.OpenPreset selectedOpenPreset;
                    try
                    {
                        var enumVM = ((ComboBox) pE.OriginalSource).DataContext as EnumVM<ECRConfigurationSwitches.OpenPreset>;
                        if (enumVM == null)
                        {
                            return;
                        }

                        selectedOpenPreset = enumVM.GetEnum();
                    }
                    catch (Exception e)
                    {
                        return;
                    }

                    foreach (var item in currentGrid.SelectedItems)
                    {
                        PluVM plu = item as PluVM;
                        if (plu != null)
                        {
                            plu.OpenPreset.SelectValue(selectedOpenPreset);
                        }
                    }
                }
                else if (name != "ComboBoxTax" && name != "ComboBoxTakeOutTax")
                {
                    // Reached for any name other than those above and the two tax combos, so
                    // changes in ComboBoxTax or ComboBoxTakeOutTax are never copied to other rows.
                    if (name == "ComboBoxHalo")
                    {
                        ECRConfigurationSwitches.Halo selectedHalo;
                        try
                        {
                            var enumVM = ((ComboBox) pE.OriginalSource).DataContext as EnumVM<ECRConfigurationSwitches.Halo>;
                            if (enumVM == null)
                            {
                                return;
                            }

                            selectedHalo = enumVM.GetEnum();
                        }
                        catch (Exception e)
                        {
                            return;
                        }

                        foreach (var item in currentGrid.SelectedItems)
                        {
                            PluVM plu = item as PluVM;
                            // Rows whose HaloLaloSelection is null are skipped, so the Halo value
                            // reaches only PLUs that carry that selection object.
                            if (plu != null && plu.HaloLaloSelection != null)
                            {
                                plu.HaloLaloSelection.Halo.SelectValue(selectedHalo);
                            }
                        }
                    }
                    else if (name == "ComboBoxLalo")
                    {
                        ECRConfigurationSwitches.Halo selectedLalo;
                        try
                        {
                            // Lalo reads its value through the same Halo enum type as the Halo
                            // branch; it differs only in writing to HaloLaloSelection.Lalo.
                            var enumVM = ((ComboBox) pE.OriginalSource).DataContext as EnumVM<ECRConfigurationSwitches.Halo>;
                            if (enumVM == null)
                            {
                                return;
                            }

                            selectedLalo = enumVM.GetEnum();
                        }
                        catch (Exception e)
                        {
                            return;
                        }

                        foreach (var item in currentGrid.SelectedItems)
                        {
                            PluVM plu = item as PluVM;
                            if (plu != null && plu.HaloLaloSelection != null)
                            {
                                plu.HaloLaloSelection.Lalo.SelectValue(selectedLalo);
                            }
                        }
                    }
                    else if (name == "ComboBoxPluType")
                    {
                        ECRConfigurationSwitches.PLUType2 selectedPluType;
                        try
                        {
                            // PLU type values use the PLUType2 enum; a combo whose DataContext is
                            // an EnumVM of another type returns here without any change.
                            var enumVM = ((ComboBox) pE.OriginalSource).DataContext as EnumVM<ECRConfigurationSwitches.PLUType2>;
                            if (enumVM == null)
                            {
                                return;
                            }

                            selectedPluType = enumVM.GetEnum();
                        }
                        catch (Exception e)
                        {
                            return;
                        }

                        foreach (var item in currentGrid.SelectedItems)
                        {
                            PluVM plu = item as PluVM;
                            if (plu != null)
                            {
                                // Every selected PluVM gets the same PLU type; items in
                                // SelectedItems that are not PluVM are skipped by the as-cast.
                                plu.PluType.SelectValue(selectedPluType);
                            }
                        }
                    }
                }
            }
        }
    }
}
