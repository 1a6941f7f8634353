/*
 * Code-behind for the ECR120 PLU list grid that turns a combo-box change on one row into the same
 * change on every selected row. PluListGridSelected receives routed events from the grid, ignores
 * any not raised by a ComboBox, and acts only when more than one row is selected. It picks a
 * branch by the combo box's name and reads the chosen value either from the event's added items or
 * from the combo box's DataContext. It then sets that value on each selected item that is a PluVM.
 * For example, with three rows selected, picking a department in one row's combo box assigns that
 * DepartmentVM to all three rows, the source row included.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using GUI_Common_Journal.Common;
using GUI_Common_Journal.Common.ListViewModel;
using MDMS_Common.Enum;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General.Department;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General.Plu;
using MDMS_GUI.ViewModel.Components.EnumSelection;


namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Plu.ECR120
{
    using PluVM = MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General.Plu.PluVM;

    /// <summary>
    /// Interaction logic for PluListViewECR120.xaml
    /// </summary>
    public partial class PluListViewECR120 : UserControl
    {
        public PluListViewECR120()
        {
            InitializeComponent();
        }

        private void PluListGridSelected(object pSender, RoutedEventArgs pE)
        {
            DataGrid lDataGrid = pE.Source as DataGrid;
            if (lDataGrid == null)
            {
                return;
            }

            if (!(pE.OriginalSource is ComboBox))
            {
                return;
            }

            // With one row or no rows selected, the handler changes nothing; the combo box names
            // below decide which PluVM property receives the value.
            if (PluListGrid.SelectedItems.Count > 1)
            {
                if (((ComboBox) pE.OriginalSource).Name == "ComboBoxDepartment")
                {
                    // The department is taken from the event's first added item, which the code
                    // reads by casting the event to SelectionChangedEventArgs; an empty
                    // AddedItems, as when a selection is cleared, ends the handler.
                    if (((SelectionChangedEventArgs) pE).AddedItems.Count == 0)
                    {
                        return;
                    }

                    // If the first added item is not a DepartmentVM, the as-cast gives null, and
                    // that null is then assigned to each row.
                    DepartmentVM lSelectedItem = ((SelectionChangedEventArgs) pE).AddedItems[0] as DepartmentVM;

                    // Selected items that are not PluVM are skipped, here and in every branch
                    // below.
                    foreach (var item in lDataGrid.SelectedItems)
                    {
                        var lPluVM = item as PluVM;
                        if (lPluVM != null)
                        {
                            lPluVM.DepartmentSelection.SelectedItem = lSelectedItem;
                        }
                    }
                }
                else if (((ComboBox)pE.OriginalSource).Name == "ComboBoxPositiveNegative")
                {
                    ECRConfigurationSwitches.PositiveNegative lSelectedItem;
                    // The enum branches read the value from the EnumVM bound as the combo box's
                    // DataContext, not from the event; a missing EnumVM, or any exception while
                    // reading it, ends the handler without touching any row.
                    try
                    {
                        var lEnumContainer = ((FrameworkElement)pE.OriginalSource).DataContext as EnumVM<ECRConfigurationSwitches.PositiveNegative>;
                        if (lEnumContainer == null)
                        {
                            return;
                        }
                        lSelectedItem = lEnumContainer.GetEnum();
                    }
                    catch (Exception)
                    {
                        return;
                    }

                    foreach (var item in lDataGrid.SelectedItems)
                    {
                        var lPluVM = item as PluVM;
                        if (lPluVM != null)
                        {
                            // Each row's own PositiveNegative selector receives the enum value, so
                            // rows do not share the source row's EnumVM.
                            lPluVM.PositiveNegative.SelectValue(lSelectedItem);
                        }
                    }
                }
                else if (((ComboBox)pE.OriginalSource).Name == "ComboBoxOpenPreset")
                {
                    ECRConfigurationSwitches.OpenPreset lSelectedItem;
                    try
                    {
                        var lEnum = ((FrameworkElement)pE.OriginalSource).DataContext as EnumVM<ECRConfigurationSwitches.OpenPreset>;
                        if (lEnum == null)
                        {
                            return;
                        }
                        lSelectedItem = lEnum.GetEnum();
                    }
                    catch (Exception)
                    {
                        return;
                    }

                    foreach (var item in lDataGrid.SelectedItems)
                    {
                        var lPluVM = item as PluVM;
                        if (lPluVM != null)
                        {
                            lPluVM.OpenPreset.SelectValue(lSelectedItem);
                        }
                    }
                }
                else if (((ComboBox)pE.OriginalSource).Name == "ComboBoxTax")
                {
                    ECRSystem.TaxConfiguration.TaxRateVM lSelectedItem;
                    try
                    {
                        // Here the DataContext is the tax-rate list itself, and its SelectedItem
                        // must carry a Model, because only that Model's TaxClassification is
                        // passed on to the rows.
                        var lTaxrates = ((FrameworkElement)pE.OriginalSource).DataContext as ECRSystem.TaxConfiguration.TaxrateListVM;
                        if (lTaxrates == null || lTaxrates.SelectedItem == null || lTaxrates.SelectedItem.Model == null)
                        {
                            return;
                        }
                        lSelectedItem = lTaxrates.SelectedItem;
                    }
                    catch (Exception)
                    {
                        return;
                    }

                    // Each row selects its own rate of the same tax classification.
                    foreach (var item in lDataGrid.SelectedItems)
                    {
                        var lPluVM = item as PluVM;
                        // Rows without a StandardTaxRate list are left unchanged.
                        if (lPluVM != null && lPluVM.StandardTaxRate != null)
                        {
                            lPluVM.StandardTaxRate.SelectByClass(lSelectedItem.Model.TaxClassification);
                        }
                    }
                }
                else if (((ComboBox) pE.OriginalSource).Name == "ComboBoxHalo")
                {
                    ECRConfigurationSwitches.Halo lSelectedItem;
                    try
                    {
                        var lEnum = ((FrameworkElement)pE.OriginalSource).DataContext as EnumVM<ECRConfigurationSwitches.Halo>;
                        if (lEnum == null)
                        {
                            return;
                        }
                        lSelectedItem = lEnum.GetEnum();
                    }
                    catch (Exception)
                    {
                        return;
                    }

                    foreach (var item in lDataGrid.SelectedItems)
                    {
                        var lPluVM = item as PluVM;
                        if (lPluVM != null)
                        {
                            // The Halo value goes to the Halo selector inside each row's
                            // HaloLaloSelection.
                            lPluVM.HaloLaloSelection.Halo.SelectValue(lSelectedItem);
                        }
                    }
                }
                else if (((ComboBox) pE.OriginalSource).Name == "ComboBoxLalo")
                {
                    ECRConfigurationSwitches.Halo lSelectedItem;
                    try
                    {
                        // The Lalo combo box's value is read as an EnumVM of the Halo enum type,
                        // which is the same type each row's Lalo selector then receives through
                        // SelectValue.
                        var lEnum = ((FrameworkElement)pE.OriginalSource).DataContext as EnumVM<ECRConfigurationSwitches.Halo>;
                        if (lEnum == null)
                        {
                            return;
                        }
                        lSelectedItem = lEnum.GetEnum();
                    }
                    catch (Exception)
                    {
                        return;
                    }
                    foreach (var item in lDataGrid.SelectedItems)
                    {
                        var lPluVM = item as PluVM;
                        // Rows with no HaloLaloSelection are skipped.
                        if (lPluVM != null && lPluVM.HaloLaloSelection != null)
                        {
                            lPluVM.HaloLaloSelection.Lalo.SelectValue(lSelectedItem);
                        }
                    }
                }
                else if (((ComboBox) pE.OriginalSource).Name == "ComboBoxPluType")
                {
                    ECRConfigurationSwitches.PLUType2 lSelectedItem;
                    try
                    {
                        // The PLU type combo box is read as an EnumVM of PLUType2, and its value
                        // is applied through each row's PluType selector.
                        var lEnum = ((FrameworkElement)pE.OriginalSource).DataContext as EnumVM<ECRConfigurationSwitches.PLUType2>;
                        if (lEnum == null)
                        {
                            return;
                        }
                        lSelectedItem = lEnum.GetEnum();
                    }
                    catch (Exception)
                    {
                        return;
                    }
                    foreach (var item in lDataGrid.SelectedItems)
                    {
                        var lPluVM = item as PluVM;
                        if (lPluVM != null)
                        {
                            lPluVM.PluType.SelectValue(lSelectedItem);
                        }
                    }
                }
            }
        }
    }
}
