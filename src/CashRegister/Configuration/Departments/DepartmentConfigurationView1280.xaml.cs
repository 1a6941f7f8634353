/*
 * Code-behind for a WPF user control with a department grid and a department group grid. Its one
 * handler copies a value chosen in one row's combo box or check box onto the other selected rows.
 * It acts only when a grid has several rows selected. It picks the setting from the editing
 * control's Name, then reads the chosen value from the control or from its EnumVM data context.
 * That value is written into the matching selector of each selected DepartmentVM or
 * DepartmentGroupVM. Unknown names, missing values and failed reads end the handler without
 * changes.
 */
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Departments;
using MDMS_Common.Enum;
using MDMS_GUI.ViewModel.Components.EnumSelection;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace MDMS_GUI.ViewModel.CashRegister.Configuration.Departments
{
    /// <summary>
    /// Interaction logic for DepartmentConfigurationView1280.xaml
    /// </summary>
    public partial class DepartmentConfigurationView1280 : UserControl
    {
        /// <summary>
        /// InitializeComponent builds the control from its XAML, which creates the DepartmentGrid
        /// and DepartmentGroupGrid fields that the handler reads; they stay null until it has run.
        /// </summary>
        public DepartmentConfigurationView1280()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handles a selection change raised inside a grid row. pE.Source must be a DataGrid, while
        /// pE.OriginalSource is the control whose choice changed and whose Name and DataContext
        /// decide what is copied.
        /// </summary>
        private void DepartmentListGridSelected(object pSender, System.Windows.Controls.SelectionChangedEventArgs pE)
        {
            DataGrid lGrid = pE.Source as DataGrid;
            // Events whose source is not a DataGrid are ignored. lGrid is the grid whose selected
            // rows later receive the enum values.
            if (lGrid == null)
            {
                return;
            }

            // Empty placeholder controls stand in for null so the Name checks below need no null
            // tests. A new control's Name is an empty string, so a placeholder never matches a
            // case.
            ComboBox lSelectedCB = new ComboBox();
            CheckBox lSelectedCheckBox = new CheckBox();
            if (pE.OriginalSource is ComboBox)
            {
                lSelectedCB = (ComboBox) pE.OriginalSource;
            }
            else if (pE.OriginalSource is CheckBox)
            {
                lSelectedCheckBox = (CheckBox) pE.OriginalSource;
            }

            // Only multi-row selections are handled: with at most one row selected in each grid
            // the method ends without changes. For example, with 3 departments selected and a tax
            // rate picked in one row, all 3 receive that rate.
            if (this.DepartmentGrid.SelectedItems.Count > 1 ||
                this.DepartmentGroupGrid.SelectedItems.Count > 1)
            {
                // Holds the Name of the control that raised the event. The combo box is checked
                // before the check box, and a blank name ends the handler.
                string lComboBoxName = "";
                if (!string.IsNullOrWhiteSpace(lSelectedCB.Name))
                {
                    lComboBoxName = lSelectedCB.Name;
                }
                else if (!string.IsNullOrWhiteSpace(lSelectedCheckBox.Name))
                {
                    lComboBoxName = lSelectedCheckBox.Name;
                }

                if (string.IsNullOrEmpty(lComboBoxName))
                {
                    return;
                }

                // Department group assignment. The chosen value becomes null if it is not a
                // DepartmentGroupVM, and it is set on the selected rows of DepartmentGrid, not of
                // lGrid.
                if (lComboBoxName == "BelongsToDepartment")
                {
                    DepartmentGroupVM lSelectedDepartmentGroup =
                        lSelectedCB.SelectedValue as DepartmentGroupVM;

                    // The loop returns at the first selected item that is not a DepartmentVM, so
                    // rows after it keep their previous group.
                    foreach (object lItem in this.DepartmentGrid.SelectedItems)
                    {
                        var lDepartment = lItem as DepartmentVM;
                        if (lDepartment == null)
                        {
                            return;
                        }

                        lDepartment.DepartmentGroups.SelectedItem = lSelectedDepartmentGroup;
                    }
                }
                else if (lComboBoxName == "ColorSelectionComboBox")
                {
                    // A fresh placeholder CheckBox is unchecked rather than null, so a combo box
                    // source passes this check; only a source check box in the undetermined state
                    // stops here.
                    if (lSelectedCheckBox.IsChecked == null)
                    {
                        return;
                    }

                    var lSelectedColor = (SolidColorBrush) (lSelectedCB.SelectedValue);

                    // The brush goes to DepartmentGrid's selected rows, and as with group
                    // assignment the loop stops at the first item that is not a DepartmentVM.
                    foreach (object lItem in this.DepartmentGrid.SelectedItems)
                    {
                        DepartmentVM lDepartment = lItem as DepartmentVM;
                        if (lDepartment == null)
                        {
                            return;
                        }

                        lDepartment.ColorSelection.SelectColor(lSelectedColor);
                    }
                }
                else
                {
                    // EnumCombobox
                    if (lComboBoxName == "ComboBoxTax")
                    {
                        // Every enum branch follows one pattern: the value comes from the
                        // EnumVM<T> bound as the source control's DataContext. A DataContext of
                        // another type, or any exception while reading it, ends the handler before
                        // any row changes.
                        ECRConfigurationSwitches.TaxRate lSelectedEnum;

                        try
                        {
                            EnumVM<ECRConfigurationSwitches.TaxRate> lEnumVM =
                                ((FrameworkElement) (pE.OriginalSource)).DataContext as EnumVM<ECRConfigurationSwitches.TaxRate>;
                            if (lEnumVM == null) return;
                            lSelectedEnum = lEnumVM.GetEnum();
                        }
                        catch (Exception)
                        {
                            return;
                        }

                        //Multiselection for department grid
                        foreach (object lItem in lGrid.SelectedItems)
                        {
                            // Unlike the group and color cases, rows that are not a DepartmentVM
                            // are skipped and the loop continues. It iterates lGrid, the grid that
                            // raised the event.
                            DepartmentVM lDepartment = lItem as DepartmentVM;
                            if (lDepartment != null)
                            {
                                lDepartment.Taxrate.SelectValue(lSelectedEnum);
                            }
                        }
                    }
                    else if (lComboBoxName == "TakeOutTax")
                    {
                        // Uses the same TaxRate enum and reading steps as ComboBoxTax; only the
                        // target selector differs, TakeOutTaxrate instead of Taxrate.
                        ECRConfigurationSwitches.TaxRate lSelectedEnum;

                        try
                        {
                            EnumVM<ECRConfigurationSwitches.TaxRate> lEnumVM =
                                ((FrameworkElement) (pE.OriginalSource)).DataContext as EnumVM<ECRConfigurationSwitches.TaxRate>;
                            if (lEnumVM == null) return;
                            lSelectedEnum = lEnumVM.GetEnum();
                        }
                        catch (Exception)
                        {
                            return;
                        }

                        //Multiselection for department grid
                        foreach (object lItem in lGrid.SelectedItems)
                        {
                            DepartmentVM lDepartment = lItem as DepartmentVM;
                            if (lDepartment != null)
                            {
                                lDepartment.TakeOutTaxrate.SelectValue(lSelectedEnum);
                            }
                        }
                    }
                    else if (lComboBoxName == "SalesNeutralComboBox")
                    {
                        // A control named SalesNeutralComboBox supplies a YesNo value, which is
                        // written into each selected department's Hash selector.
                        ECRConfigurationSwitches.YesNo lSelectedEnum;

                        try
                        {
                            EnumVM<ECRConfigurationSwitches.YesNo> lEnumVM =
                                ((FrameworkElement) (pE.OriginalSource)).DataContext as EnumVM<ECRConfigurationSwitches.YesNo>;
                            if (lEnumVM == null) return;
                            lSelectedEnum = lEnumVM.GetEnum();
                        }
                        catch (Exception)
                        {
                            return;
                        }

                        //Multiselection for department grid
                        foreach (object lItem in lGrid.SelectedItems)
                        {
                            DepartmentVM lDepartment = lItem as DepartmentVM;
                            if (lDepartment != null)
                            {
                                lDepartment.Hash.SelectValue(lSelectedEnum);
                            }
                        }
                    }
                    else if (lComboBoxName == "PositiveNegative")
                    {
                        // A PositiveNegative choice is copied into each selected department's
                        // PositiveNegativeEnum selector.
                        ECRConfigurationSwitches.PositiveNegative lSelectedEnum;

                        try
                        {
                            EnumVM<ECRConfigurationSwitches.PositiveNegative> lEnumVM =
                                ((FrameworkElement) (pE.OriginalSource)).DataContext as EnumVM<ECRConfigurationSwitches.PositiveNegative>;
                            if (lEnumVM == null) return;
                            lSelectedEnum = lEnumVM.GetEnum();
                        }
                        catch (Exception)
                        {
                            return;
                        }

                        //Multiselection for department grid
                        foreach (object lItem in lGrid.SelectedItems)
                        {
                            DepartmentVM lDepartment = lItem as DepartmentVM;
                            if (lDepartment != null)
                            {
                                lDepartment.PositiveNegativeEnum.SelectValue(lSelectedEnum);
                            }
                        }
                    }
                    else if (lComboBoxName == "NormalSingle")
                    {
                        // A NormalSingle choice is copied into each selected department's
                        // NormalSingleEnum selector.
                        ECRConfigurationSwitches.NormalSingle lSelectedEnum;

                        try
                        {
                            EnumVM<ECRConfigurationSwitches.NormalSingle> lEnumVM =
                                ((FrameworkElement) (pE.OriginalSource)).DataContext as EnumVM<ECRConfigurationSwitches.NormalSingle>;
                            if (lEnumVM == null) return;
                            lSelectedEnum = lEnumVM.GetEnum();
                        }
                        catch (Exception)
                        {
                            return;
                        }

                        //Multiselection for department grid
                        foreach (object lItem in lGrid.SelectedItems)
                        {
                            DepartmentVM lDepartment = lItem as DepartmentVM;
                            if (lDepartment != null)
                            {
                                lDepartment.NormalSingleEnum.SelectValue(lSelectedEnum);
                            }
                        }
                    }
                    else if (lComboBoxName == "Halo")
                    {
                        // A Halo choice is copied into each selected department's Halo selector.
                        ECRConfigurationSwitches.Halo lSelectedEnum;

                        try
                        {
                            EnumVM<ECRConfigurationSwitches.Halo> lEnumVM =
                                ((FrameworkElement) (pE.OriginalSource)).DataContext as EnumVM<ECRConfigurationSwitches.Halo>;
                            if (lEnumVM == null) return;
                            lSelectedEnum = lEnumVM.GetEnum();
                        }
                        catch (Exception)
                        {
                            return;
                        }

                        //Multiselection for department grid
                        foreach (object lItem in lGrid.SelectedItems)
                        {
                            DepartmentVM lDepartment = lItem as DepartmentVM;
                            if (lDepartment != null)
                            {
                                lDepartment.Halo.SelectValue(lSelectedEnum);
                            }
                        }
                    }
                    else if (lComboBoxName == "Lalo")
                    {
                        // Reads the same Halo enum type as the Halo branch but writes into the
                        // department's Lalo selector.
                        ECRConfigurationSwitches.Halo lSelectedEnum;

                        try
                        {
                            EnumVM<ECRConfigurationSwitches.Halo> lEnumVM =
                                ((FrameworkElement) (pE.OriginalSource)).DataContext as EnumVM<ECRConfigurationSwitches.Halo>;
                            if (lEnumVM == null) return;
                            lSelectedEnum = lEnumVM.GetEnum();
                        }
                        catch (Exception)
                        {
                            return;
                        }

                        //Multiselection for department grid
                        foreach (object lItem in lGrid.SelectedItems)
                        {
                            DepartmentVM lDepartment = lItem as DepartmentVM;
                            if (lDepartment != null)
                            {
                                lDepartment.Lalo.SelectValue(lSelectedEnum);
                            }
                        }
                    }
                    else if (lComboBoxName == "GroupOutputLocation")
                    {
                        // The only branch for the group grid. The OutputLocation1280 value goes to
                        // every DepartmentGroupVM selected in DepartmentGroupGrid, whichever grid
                        // raised the event, and other item types are skipped.
                        ECRConfigurationSwitches.OutputLocation1280 lSelectedEnum;

                        try
                        {
                            EnumVM<ECRConfigurationSwitches.OutputLocation1280> lEnumVM =
                                ((FrameworkElement) (pE.OriginalSource)).DataContext as EnumVM<ECRConfigurationSwitches.OutputLocation1280>;
                            if (lEnumVM == null) return;
                            lSelectedEnum = lEnumVM.GetEnum();
                        }
                        catch (Exception)
                        {
                            return;
                        }

                        // Multiselection for departmentgroup grid
                        foreach (object lItem in this.DepartmentGroupGrid.SelectedItems)
                        {
                            DepartmentGroupVM lDepartmentGroup = lItem as DepartmentGroupVM;
                            if (lDepartmentGroup != null)
                            {
                                lDepartmentGroup.OutputLocation1280.SelectValue(lSelectedEnum);
                            }
                        }
                    }
                }
            }
        }
    }
}
