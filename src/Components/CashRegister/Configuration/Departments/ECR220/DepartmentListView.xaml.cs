/*
 * Copies an edit made in one row of the department grid to all the other selected rows.
 * DepartmentListGridSelected receives SelectionChanged events that bubble up from combo boxes and
 * check boxes inside the grid. It picks the column by the name of the control that raised the
 * event, reads the chosen value from that control or its DataContext, and applies it to every
 * selected DepartmentVM. Nothing is copied when fewer than two rows are selected, or when the
 * raising control has no matching name.
 */
using MDMS_Common.Enum.ECRConfigurationSwitches;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Departments.Groups;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.TaxConfiguration;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General.Department;
using MDMS_GUI.ViewModel.Components.EnumSelection;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Departments.ECR220
{
    using DepartmentVM = MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General.Department.DepartmentVM;
    using DepartmentGroupVM = MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Departments.Groups.DepartmentGroupVM;

    public partial class DepartmentListView : UserControl
    {
        public DepartmentListView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Example: with three rows selected, choosing a tax class in one row's ComboBoxTax calls
        /// StandardTaxRate.SelectByClass with that class on all three rows. A selection change of
        /// the grid's own rows has the grid, not a ComboBox or CheckBox, as OriginalSource, so both
        /// placeholder controls keep their empty names and the method returns.
        /// </summary>
        private void DepartmentListGridSelected(object pSender, SelectionChangedEventArgs pE)
        {
            // Only events whose Source is a DataGrid are handled; any other source ends the
            // method.
            DataGrid tDataGrid = pE.Source as DataGrid;
            if (tDataGrid == null)
                return;

            // Placeholders with empty names, so the name checks below need no null tests; only the
            // one that matches the type of OriginalSource is replaced.
            ComboBox tBox = new ComboBox();
            CheckBox tChangeAll = new CheckBox();

            if (pE.OriginalSource is ComboBox)
                tBox = (ComboBox)pE.OriginalSource;
            else if (pE.OriginalSource is CheckBox)
                tChangeAll = (CheckBox)pE.OriginalSource;

            // Copying happens only when at least two rows are selected in DepartmentGrid.
            if (DepartmentGrid.SelectedItems.Count > 1)
            {
                string tName = "";
                // The combo box name wins; a check box name is used only when the source was not a
                // named combo box.
                if (!string.IsNullOrWhiteSpace(tBox.Name))
                    tName = tBox.Name;
                else if (!string.IsNullOrWhiteSpace(tChangeAll.Name))
                    tName = tChangeAll.Name;

                if (string.IsNullOrEmpty(tName))
                    return;

                //Abteilungsgruppe
                if (tName == "BelongsToDepartment")
                {
                    // Any SelectedValue that is not a DepartmentGroupVM, including no selection,
                    // becomes null, and that null is assigned to every selected row.
                    DepartmentGroupVM tSelectedItem = tBox.SelectedValue as DepartmentGroupVM;
                    foreach (object tRowData in DepartmentGrid.SelectedItems)
                    {
                        DepartmentVM tItem = tRowData as DepartmentVM;
                        // A row that is not a DepartmentVM ends the whole method, so rows after it
                        // in SelectedItems keep their old values.
                        if (tItem == null)
                            return;

                        tItem.DepartmentGroups.SelectedItem = tSelectedItem;
                    }
                }
                //Farbe
                else if (tName == "ColorSelectionComboBox")
                {
                    // Returns only when the check box state is indeterminate (null).
                    if (!tChangeAll.IsChecked.HasValue)
                        return;

                    // The direct cast requires the combo box's SelectedValue to be a
                    // SolidColorBrush; each selected row's ColorSelection is then set to that
                    // brush.
                    SolidColorBrush tSelectedValue = (SolidColorBrush) tBox.SelectedValue;
                    foreach (object tRowData in DepartmentGrid.SelectedItems)
                    {
                        DepartmentVM tItem = tRowData as DepartmentVM;
                        if (tItem == null)
                            return;

                        tItem.ColorSelection.SelectColor(tSelectedValue);
                    }
                }
                //Taxrate
                else if (tName == "ComboBoxTax")
                {
                    TaxRateVM tSelectedValue;
                    try
                    {
                        // The combo box's DataContext holds the source row's TaxrateListVM. If it
                        // is not one, or reading it throws, the method ends without changing any
                        // row.
                        TaxrateListVM tTaxRateList = ((FrameworkElement)pE.OriginalSource).DataContext as TaxrateListVM;
                        if (tTaxRateList == null)
                            return;

                        tSelectedValue = tTaxRateList.SelectedItem;
                    }
                    catch (Exception)
                    {
                        return;
                    }

                    if (tSelectedValue == null || tSelectedValue.Model == null)
                        return;

                    // The rate is copied by its TaxClassification rather than as the TaxRateVM
                    // object; SelectByClass picks the matching entry in each row's own
                    // StandardTaxRate. Rows that are not DepartmentVM or that have no
                    // StandardTaxRate are skipped, and the loop continues.
                    foreach (object tRowData in tDataGrid.SelectedItems)
                    {
                        DepartmentVM tItem = tRowData as DepartmentVM;
                        if (tItem != null && tItem.StandardTaxRate != null)
                            tItem.StandardTaxRate.SelectByClass(tSelectedValue.Model.TaxClassification);
                    }
                }
                //ZweitSteuersatz
                else if (tName == "TakeOutTax")
                {
                    // Same steps as the standard-rate branch, but the class is applied to each
                    // row's AlternativeTaxrate.
                    TaxRateVM tSelectedValue;
                    try
                    {
                        TaxrateListVM tTaxRateList = ((FrameworkElement)pE.OriginalSource).DataContext as TaxrateListVM;
                        if (tTaxRateList == null)
                            return;

                        tSelectedValue = tTaxRateList.SelectedItem;
                    }
                    catch (Exception)
                    {
                        return;
                    }

                    if (tSelectedValue == null || tSelectedValue.Model == null)
                        return;

                    foreach (object tRowData in tDataGrid.SelectedItems)
                    {
                        DepartmentVM tItem = tRowData as DepartmentVM;
                        if (tItem != null && tItem.AlternativeTaxrate != null)
                            tItem.AlternativeTaxrate.SelectByClass(tSelectedValue.Model.TaxClassification);
                    }
                }
                //Umsatzneutral Kasseneinstellung
                else if (tName == "SalesNeutralComboBox")
                {
                    YesNo tSelectedValue;
                    try
                    {
                        // The combo box's DataContext is the source row's EnumVM<YesNo>; its
                        // current value is applied to each selected row's Hash choice, and rows
                        // that are not DepartmentVM are skipped.
                        EnumVM<YesNo> tCombobox = ((FrameworkElement)pE.OriginalSource).DataContext as EnumVM<YesNo>;
                        if (tCombobox == null)
                            return;

                        tSelectedValue = tCombobox.GetEnum();
                    }
                    catch (Exception)
                    {
                        return;
                    }

                    foreach (object tRowData in tDataGrid.SelectedItems)
                    {
                        DepartmentVM tItem = tRowData as DepartmentVM;
                        if (tItem != null)
                            tItem.Hash.SelectValue(tSelectedValue);
                    }
                }
                //PositiveNegative Kasseneinstellung
                else if (tName == "PositiveNegative")
                {
                    PositiveNegative tSelectedValue;
                    try
                    {
                        // Same pattern for the PositiveNegative column: the value comes from the
                        // source row's EnumVM and is written to each row's PositiveNegativeEnum.
                        EnumVM<PositiveNegative> tCombobox = ((FrameworkElement)pE.OriginalSource).DataContext as EnumVM<PositiveNegative>;
                        if (tCombobox == null)
                            return;

                        tSelectedValue = tCombobox.GetEnum();
                    }
                    catch (Exception)
                    {
                        return;
                    }

                    foreach (object tRowData in tDataGrid.SelectedItems)
                    {
                        DepartmentVM tItem = tRowData as DepartmentVM;
                        if (tItem != null)
                            tItem.PositiveNegativeEnum.SelectValue(tSelectedValue);
                    }
                }
                //NormalSingle Kasseneinstellung
                else if (tName == "NormalSingle")
                {
                    NormalSingle tSelectedValue;
                    try
                    {
                        // Same pattern for NormalSingle: the value is written to each selected
                        // row's NormalSingleEnum.
                        EnumVM<NormalSingle> tCombobox = ((FrameworkElement)pE.OriginalSource).DataContext as EnumVM<NormalSingle>;
                        if (tCombobox == null)
                            return;

                        tSelectedValue = tCombobox.GetEnum();
                    }
                    catch (Exception)
                    {
                        return;
                    }

                    foreach (object tRowData in tDataGrid.SelectedItems)
                    {
                        DepartmentVM tItem = tRowData as DepartmentVM;
                        if (tItem != null)
                            tItem.NormalSingleEnum.SelectValue(tSelectedValue);
                    }
                }
                //Halo Kasseneinstellung
                else if (tName == "Halo")
                {
                    Halo tSelectedValue;
                    try
                    {
                        // Same pattern for the Halo column: the value is written to each selected
                        // row's Halo choice.
                        EnumVM<Halo> tCombobox = ((FrameworkElement)pE.OriginalSource).DataContext as EnumVM<Halo>;
                        if (tCombobox == null)
                            return;

                        tSelectedValue = tCombobox.GetEnum();
                    }
                    catch (Exception)
                    {
                        return;
                    }

                    foreach (object tRowData in tDataGrid.SelectedItems)
                    {
                        DepartmentVM tItem = tRowData as DepartmentVM;
                        if (tItem != null)
                            tItem.Halo.SelectValue(tSelectedValue);
                    }
                }
                //Lalo Kasseneinstellung
                else if (tName == "Lalo")
                {
                    Halo tSelectedValue;
                    try
                    {
                        // The Lalo column reads an EnumVM<Halo> from the source row and writes its
                        // value to each selected row's Lalo.
                        EnumVM<Halo> tCombobox = ((FrameworkElement)pE.OriginalSource).DataContext as EnumVM<Halo>;
                        if (tCombobox == null)
                            return;

                        tSelectedValue = tCombobox.GetEnum();
                    }
                    catch (Exception)
                    {
                        return;
                    }

                    foreach (object tRowData in tDataGrid.SelectedItems)
                    {
                        DepartmentVM tItem = tRowData as DepartmentVM;
                        if (tItem != null)
                            tItem.Lalo.SelectValue(tSelectedValue);
                    }
                }
                //OutputLocation Kasseneinstellung
                else if (tName == "GroupOutputLocation")
                {
                    try
                    {
                        EnumVM<OutputLocation1280> tCombobox = ((FrameworkElement)pE.OriginalSource).DataContext as EnumVM<OutputLocation1280>;
                        if (tCombobox == null)
                            return;

                        tCombobox.GetEnum();
                    }
                    catch (Exception)
                    {
                        return;
                    }
                }
            }
        }
    }
}
