/*
 * Copies a value picked in one row's combo box or check box to every other selected row of the
 * department grid or the department group grid. DepartmentListGridSelected receives
 * SelectionChanged events that bubble up from the editors inside the grids. It finds the editor
 * that raised the event through OriginalSource and picks the target property by that editor's
 * Name. It acts only while more than one row is selected in either grid. Enum-valued editors are
 * read through the EnumVM<T> set as their DataContext, and each selected view model receives the
 * value through SelectValue, SelectColor or SelectedItem, so the edited row is written again along
 * with the rest.
 */
using MDMS_Common.Enum.ECRConfigurationSwitches;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Departments;
using MDMS_GUI.ViewModel.Components.EnumSelection;
using System;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using System.Windows.Controls;
using System.Windows.Media;

namespace MDMS_GUI.ViewModel.CashRegister.Configuration.Departments
{
    /// <summary>
    /// Interaction logic for DepartmentConfigurationView.xaml
    /// </summary>
    public partial class DepartmentConfigurationView : UserControl
    {
        public DepartmentConfigurationView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handles SelectionChanged from both grids and from controls inside their cells. Only
        /// events whose Source is a DataGrid go further, and that grid's SelectedItems is the
        /// target for most enum cases. Example: with three departments selected, choosing a tax
        /// rate in one row's ComboBoxTax gives all three DepartmentVMs that rate through
        /// Taxrate.SelectValue.
        /// </summary>
        private void DepartmentListGridSelected(object pSender, SelectionChangedEventArgs pE)
        {
            DataGrid tDataGrid = pE.Source as DataGrid;
            if (tDataGrid == null)
                return;

            // Placeholder controls stand in for whichever editor did not raise the event, so the
            // Name and value reads below need no null checks.
            ComboBox tComboBox = new ComboBox();
            CheckBox tCheckBox = new CheckBox();

            if (pE.OriginalSource is ComboBox)
            {
                tComboBox = (ComboBox)pE.OriginalSource;
            }
            else if (pE.OriginalSource is CheckBox)
            {
                tCheckBox = (CheckBox)pE.OriginalSource;
            }

            // With at most one row selected in each grid nothing is copied; both grids are
            // checked, whichever one raised the event.
            if (DepartmentGrid.SelectedItems.Count > 1 || DepartmentGroupGrid.SelectedItems.Count > 1)
            {
                string tName = "";

                // A ComboBox name is used when it has one, otherwise the CheckBox name; only one
                // of the two can be the real source, the other is a placeholder.
                if (!string.IsNullOrWhiteSpace(tComboBox.Name))
                {
                    tName = tComboBox.Name;
                }
                else if (!string.IsNullOrWhiteSpace(tCheckBox.Name))
                {
                    tName = tCheckBox.Name;
                }

                // Controls with no name, or events raised by other kinds of controls, stop here.
                if (string.IsNullOrEmpty(tName))
                    return;

                // Each case matches an editor's Name and fixes both the target property and which
                // grid's selected rows are written.
                switch (tName)
                {
                    case "BelongsToDepartment":

                        // Ends the handler when the check box is in its indeterminate (null)
                        // state.
                        bool? tIsChecked = tCheckBox.IsChecked;

                        if (!tIsChecked.HasValue)
                            return;

                        // A selected value that is not a DepartmentGroupVM becomes null, and that
                        // null is then assigned to every selected department.
                        DepartmentGroupVM tDepartmentGroupVM = tComboBox.SelectedValue as DepartmentGroupVM;

                        // Writes to DepartmentGrid's selection regardless of which grid raised the
                        // event. A row that is not a DepartmentVM ends the handler at once, so
                        // rows before it keep the new group and rows after it are left unchanged.
                        foreach (object tRowData in DepartmentGrid.SelectedItems)
                        {
                            DepartmentVM tDepartment = tRowData as DepartmentVM;

                            if (tDepartment == null)
                                return;

                            tDepartment.DepartmentGroups.SelectedItem = tDepartmentGroupVM;
                        }
                        break;

                    case "ColorSelectionComboBox":

                        if (tCheckBox.IsChecked == null)
                            return;

                        // The direct cast requires the selected value to be a SolidColorBrush or
                        // null, and there is no catch around it.
                        SolidColorBrush tComboBoxSelectedColor = (SolidColorBrush)tComboBox.SelectedValue;

                        // Same DepartmentGrid target and same stop-at-first-foreign-row rule as
                        // the department group case.
                        foreach (object tRowData in DepartmentGrid.SelectedItems)
                        {
                            DepartmentVM tDepartment = tRowData as DepartmentVM;

                            if (tDepartment == null)
                                return;

                            tDepartment.ColorSelection.SelectColor(tComboBoxSelectedColor);
                        }
                        break;

                    case "ComboBoxTax":
                            
                        TaxRate tTaxRate;
                        
                        // Any failure while reading the value, such as an original source that is
                        // not a FrameworkElement or an exception from GetEnum, abandons the whole
                        // copy without changing any row.
                        try
                        {
                            // The value comes from the editor's DataContext, which must be an
                            // EnumVM<TaxRate>; the enum is read from it rather than from the combo
                            // box's SelectedValue.
                            EnumVM<TaxRate> tComboBoxData = ((FrameworkElement)pE.OriginalSource).DataContext as EnumVM<TaxRate>;
                            if (tComboBoxData == null)
                                return;

                            tTaxRate = tComboBoxData.GetEnum();
                        }
                        catch (Exception tE)
                        {
                            return;
                        }

                        // Targets the grid that raised the event; rows that are not DepartmentVM
                        // are skipped instead of ending the loop, unlike the first two cases.
                        foreach (object tRowData in tDataGrid.SelectedItems)
                        {
                            DepartmentVM tDepartment = tRowData as DepartmentVM;

                            if (tDepartment != null)
                            {
                                tDepartment.Taxrate.SelectValue(tTaxRate);
                            }
                        }

                        break;

                    // Same steps as ComboBoxTax, but the value goes to TakeOutTaxrate.
                    case "TakeOutTax":
                            
                        TaxRate tTaxType;

                        try
                        {
                            EnumVM<TaxRate> tComboBoxData = ((FrameworkElement)pE.OriginalSource).DataContext as EnumVM<TaxRate>; 
                            if (tComboBoxData == null)
                                return;

                            tTaxType = tComboBoxData.GetEnum();
                        }
                        catch (Exception tE)
                        {
                            return;
                        }

                        foreach (object tRowData in tDataGrid.SelectedItems)
                        {
                            DepartmentVM tDepartment = tRowData as DepartmentVM;

                            if (tDepartment != null)
                            {
                                tDepartment.TakeOutTaxrate.SelectValue(tTaxType);
                            }
                        }

                        break;

                    // Reads an EnumVM<YesNo> and writes its value to each department's Hash
                    // property.
                    case "SalesNeutralComboBox":
                            
                        YesNo tHashValue;

                        try
                        {
                            EnumVM<YesNo> tComboBoxData = ((FrameworkElement)pE.OriginalSource).DataContext as EnumVM<YesNo>;
                            if (tComboBoxData == null)
                                return;

                            tHashValue = tComboBoxData.GetEnum();
                        }
                        catch (Exception tE)
                        {
                            return;
                        }

                        foreach (object tRowData in tDataGrid.SelectedItems)
                        {
                            DepartmentVM tDepartment = tRowData as DepartmentVM;

                            if (tDepartment != null)
                            {
                                tDepartment.Hash.SelectValue(tHashValue);
                            }
                        }
                        break;

                    // Same pattern as the tax cases, for the PositiveNegative enum and the
                    // PositiveNegativeEnum property.
                    case "PositiveNegative":

                        PositiveNegative tPositiveNegative;
                        
                        try
                        {
                            EnumVM<PositiveNegative> tComboBoxData = ((FrameworkElement)pE.OriginalSource).DataContext as EnumVM<PositiveNegative>;

                            if (tComboBoxData == null)
                                return;

                            tPositiveNegative = tComboBoxData.GetEnum();
                        }
                        catch (Exception tE)
                        {
                            return;
                        }

                        foreach (object tRowData in tDataGrid.SelectedItems)
                        {
                            DepartmentVM tDepartment = tRowData as DepartmentVM;

                            if (tDepartment != null)
                            {
                                tDepartment.PositiveNegativeEnum.SelectValue(tPositiveNegative);
                            }
                        }

                        break;
                    // Same pattern for NormalSingle and NormalSingleEnum.
                    case "NormalSingle":

                        NormalSingle tNormalSingle;

                        try
                        {
                            EnumVM<NormalSingle> tComboBoxData = ((FrameworkElement)pE.OriginalSource).DataContext as EnumVM<NormalSingle>;

                            if (tComboBoxData == null)
                                return;

                            tNormalSingle = tComboBoxData.GetEnum();
                        }
                        catch (Exception tE)
                        {
                            return;
                        }

                        foreach (object tRowData in tDataGrid.SelectedItems)
                        {
                            DepartmentVM tDepartment = tRowData as DepartmentVM;

                            if (tDepartment != null)
                            {
                                tDepartment.NormalSingleEnum.SelectValue(tNormalSingle);
                            }
                        }

                        break;
                    // Halo and Lalo both read an EnumVM<Halo>; they differ only in the property
                    // written.
                    case "Halo":

                        Halo tHalo;

                        try
                        {
                            EnumVM<Halo> tComboBoxData = ((FrameworkElement)pE.OriginalSource).DataContext as EnumVM<Halo>;

                            if (tComboBoxData == null)
                                return;

                            tHalo = tComboBoxData.GetEnum();
                        }
                        catch (Exception tE)
                        {
                            return;
                        }

                        foreach (object tRowData in tDataGrid.SelectedItems)
                        {
                            DepartmentVM tDepartment = tRowData as DepartmentVM;

                            if (tDepartment != null)
                            {
                                tDepartment.Halo.SelectValue(tHalo);
                            }
                        }
                        break;

                    // Uses the Halo enum type as well, but writes to the Lalo property.
                    case "Lalo":

                        Halo tLalo;

                        try
                        {
                            EnumVM<Halo> tComboBoxData = ((FrameworkElement)pE.OriginalSource).DataContext as EnumVM<Halo>;

                            if (tComboBoxData == null)
                                return;

                            tLalo = tComboBoxData.GetEnum();
                        }
                        catch (Exception tE)
                        {
                            return;
                        }

                        foreach (object tRowData in tDataGrid.SelectedItems)
                        {
                            DepartmentVM tDepartment = tRowData as DepartmentVM;

                            if (tDepartment != null)
                            {
                                tDepartment.Lalo.SelectValue(tLalo);
                            }
                        }
                        break;
                    // Only case that writes to department groups: it targets DepartmentGroupGrid's
                    // selection and skips rows that are not DepartmentGroupVM.
                    case "GroupOutputLocation":

                        OutputLocation tOutputLocation;

                        try
                        {
                            EnumVM<OutputLocation> tComboBoxData = ((FrameworkElement)pE.OriginalSource).DataContext as EnumVM<OutputLocation>;

                            if (tComboBoxData == null)
                                return;

                            tOutputLocation = tComboBoxData.GetEnum();
                        }
                        catch (Exception tE)
                        {
                            return;
                        }

                        foreach (object tRowData in DepartmentGroupGrid.SelectedItems)
                        {
                            DepartmentGroupVM tDepartmentGroup = tRowData as DepartmentGroupVM;

                            if (tDepartmentGroup != null)
                            {
                                tDepartmentGroup.OutputLocation.SelectValue(tOutputLocation);
                            }
                        }
                        break;


                }
            }
        }
    }
}
