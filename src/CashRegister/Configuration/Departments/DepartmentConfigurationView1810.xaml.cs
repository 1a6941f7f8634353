/*
 * Code-behind for a WPF view with a department grid and a department group grid, whose single
 * handler turns a choice made in a cell control into a bulk edit. When at least two rows are
 * selected in either grid, the handler finds the ComboBox or CheckBox that raised SelectionChanged
 * by its Name, reads the value chosen there and writes it into the matching property of every
 * selected row view model. Department rows are DepartmentVM items and group rows are
 * DepartmentGroupVM items, and each control name maps to one property on one of them. Events from
 * unnamed controls change nothing here.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Departments;
using MDMS_Common.Enum.ECRConfigurationSwitches;
namespace MDMS_GUI.ViewModel.CashRegister.Configuration.Departments
{
    /// <summary>
    /// Interaktionslogik für DepartmentConfigurationView1810.xaml
    /// </summary>
    public partial class DepartmentConfigurationView1810 : UserControl
    {
        public DepartmentConfigurationView1810()
        {
            // InitializeComponent loads the XAML, which creates the named DepartmentGrid and
            // DepartmentGroupGrid elements that the handler reads; they are usable only after this
            // call.
            InitializeComponent();
        }

        /// <summary>
        /// SelectionChanged is a routed event, so a change in a ComboBox inside a grid cell reaches
        /// this handler with OriginalSource set to that ComboBox.
        /// </summary>
        private void DepartmentListGridSelected(object pSender, SelectionChangedEventArgs pE)
        {
            // An event whose Source is not a DataGrid is ignored; tDataGrid is later the row
            // source for the tax and enum branches.
            DataGrid tDataGrid = pE.Source as DataGrid;
            if (null == tDataGrid)
            {
                return;
            }

            // Fresh, unnamed placeholders stand in for whichever control did not raise the event,
            // so the Name checks below need no null tests; a new control's Name is empty.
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

            // Bulk editing only: with zero or one row selected in both grids nothing is changed
            // here. Example: with three departments selected and a tax rate picked in one row's
            // combo box, that rate is written into all three rows.
            if (2 <= DepartmentGrid.SelectedItems.Count || 2 <= DepartmentGroupGrid.SelectedItems.Count)
            {
                string tControlName = "";
                // The ComboBox name wins over the CheckBox name; only one of them was replaced
                // from OriginalSource, so at most one has a name, and an unnamed source ends the
                // handler.
                if (false == String.IsNullOrWhiteSpace(tComboBox.Name))
                {
                    tControlName = tComboBox.Name;
                }
                else if (false == String.IsNullOrWhiteSpace(tCheckBox.Name))
                {
                    tControlName = tCheckBox.Name;
                }
                else
                {
                    return;
                }
                if ("BelongsToDepartment" == tControlName)
                {
                    // The picked group, or null when the selected value is not a
                    // DepartmentGroupVM, is assigned to each selected department; rows come from
                    // DepartmentGrid whichever grid raised the event.
                    DepartmentGroupVM tSelectedValue = tComboBox.SelectedValue as DepartmentGroupVM;
                    foreach (var tRow in DepartmentGrid.SelectedItems)
                    {
                        DepartmentVM tDepartment = tRow as DepartmentVM;
                        if (null == tDepartment)
                        {
                            // The first row that is not a DepartmentVM ends the whole handler, so
                            // rows after it keep their old value while rows before it are already
                            // changed.
                            return;
                        }
                        tDepartment.DepartmentGroups.SelectedItem = tSelectedValue;
                    }

                }
                else if ("ColorSelectionComboBox" == tControlName)
                {
                    if (false == tCheckBox.IsChecked.HasValue)
                    {
                        return;
                    }
                    // The direct cast throws InvalidCastException when the selected value is
                    // another type; a null value passes through to SelectColor.
                    SolidColorBrush tSelectedValue = (SolidColorBrush)tComboBox.SelectedValue;
                    foreach (var tRow in DepartmentGrid.SelectedItems)
                    {
                        DepartmentVM tDepartment = tRow as DepartmentVM;
                        if (null == tDepartment)
                        {
                            return;
                        }
                        tDepartment.ColorSelection.SelectColor(tSelectedValue);
                    }
                }
                else
                {
                    // Each remaining name belongs to an enum selector whose DataContext is an
                    // EnumVM of the matching enum type; the branch reads that enum and sets it on
                    // every selected row.
                    if ("ComboBoxTax" == tControlName)
                    {
                        TaxRate tSelectedEnum;
                        try
                        {
                            // The cast and lookup run inside try, so a source that is not a
                            // FrameworkElement, or a failing GetEnum, ends the handler before any
                            // row is touched.
                            MDMS_GUI.ViewModel.Components.EnumSelection.EnumVM<TaxRate> tEnum = ((FrameworkElement)pE.OriginalSource).DataContext as MDMS_GUI.ViewModel.Components.EnumSelection.EnumVM<TaxRate>;
                            if (null == tEnum)
                            {
                                return;
                            }
                            // The value is read once before the loop, so every selected row
                            // receives the same enum value.
                            tSelectedEnum = tEnum.GetEnum();
                        }
                        catch (Exception)
                        {
                            return;
                        }

                        // Rows come from the grid that raised the event; rows that are not
                        // DepartmentVM are skipped here instead of ending the handler as in the
                        // earlier branches.
                        foreach (var tRow in tDataGrid.SelectedItems)
                        {
                            DepartmentVM tDepartment = tRow as DepartmentVM;
                            if (null != tDepartment)
                            {
                                tDepartment.Taxrate.SelectValue(tSelectedEnum);
                            }
                        }
                    }
                    else if ("TakeOutTax" == tControlName)
                    {
                        // Same steps as the ComboBoxTax branch, with the chosen TaxRate written to
                        // TakeOutTaxrate instead of Taxrate.
                        TaxRate tSelectedEnum;
                        try
                        {
                            MDMS_GUI.ViewModel.Components.EnumSelection.EnumVM<TaxRate> tEnum = ((FrameworkElement)pE.OriginalSource).DataContext as MDMS_GUI.ViewModel.Components.EnumSelection.EnumVM<TaxRate>;
                            if (null == tEnum)
                            {
                                return;
                            }
                            tSelectedEnum = tEnum.GetEnum();
                        }
                        catch (Exception)
                        {
                            return;
                        }

                        foreach (var tRow in tDataGrid.SelectedItems)
                        {
                            DepartmentVM tDepartment = tRow as DepartmentVM;
                            if (null != tDepartment)
                            {
                                tDepartment.TakeOutTaxrate.SelectValue(tSelectedEnum);
                            }
                        }
                    }
                    else if ("SalesNeutralComboBox" == tControlName)
                    {
                        YesNo tSelectedEnum;
                        try
                        {
                            MDMS_GUI.ViewModel.Components.EnumSelection.EnumVM<YesNo> tEnum = ((FrameworkElement)pE.OriginalSource).DataContext as MDMS_GUI.ViewModel.Components.EnumSelection.EnumVM<YesNo>;
                            if (null == tEnum)
                            {
                                return;
                            }
                            tSelectedEnum = tEnum.GetEnum();
                        }
                        catch (Exception)
                        {
                            return;
                        }

                        foreach (var tRow in tDataGrid.SelectedItems)
                        {
                            DepartmentVM tDepartment = tRow as DepartmentVM;
                            if (null != tDepartment)
                            {
                                // The YesNo value from the SalesNeutralComboBox control is stored
                                // in each row's Hash selector.
                                tDepartment.Hash.SelectValue(tSelectedEnum);
                            }
                        }
                    }
                    else if ("PositiveNegative" == tControlName)
                    {
                        PositiveNegative tSelectedEnum;
                        try
                        {
                            MDMS_GUI.ViewModel.Components.EnumSelection.EnumVM<PositiveNegative> tEnum = ((FrameworkElement)pE.OriginalSource).DataContext as MDMS_GUI.ViewModel.Components.EnumSelection.EnumVM<PositiveNegative>;
                            if (null == tEnum)
                            {
                                return;
                            }
                            tSelectedEnum = tEnum.GetEnum();
                        }
                        catch (Exception)
                        {
                            return;
                        }

                        foreach (var tRow in tDataGrid.SelectedItems)
                        {
                            DepartmentVM tDepartment = tRow as DepartmentVM;
                            if (null != tDepartment)
                            {
                                tDepartment.PositiveNegativeEnum.SelectValue(tSelectedEnum);
                            }
                        }
                    }
                    else if ("NormalSingle" == tControlName)
                    {
                        NormalSingle tSelectedEnum;
                        try
                        {
                            MDMS_GUI.ViewModel.Components.EnumSelection.EnumVM<NormalSingle> tEnum = ((FrameworkElement)pE.OriginalSource).DataContext as MDMS_GUI.ViewModel.Components.EnumSelection.EnumVM<NormalSingle>;
                            if (null == tEnum)
                            {
                                return;
                            }
                            tSelectedEnum = tEnum.GetEnum();
                        }
                        catch (Exception)
                        {
                            return;
                        }

                        foreach (var tRow in tDataGrid.SelectedItems)
                        {
                            DepartmentVM tDepartment = tRow as DepartmentVM;
                            if (null != tDepartment)
                            {
                                tDepartment.NormalSingleEnum.SelectValue(tSelectedEnum);
                            }
                        }
                    }
                    else if ("Halo" == tControlName)
                    {
                        Halo tSelectedEnum;
                        try
                        {
                            MDMS_GUI.ViewModel.Components.EnumSelection.EnumVM<Halo> tEnum = ((FrameworkElement)pE.OriginalSource).DataContext as MDMS_GUI.ViewModel.Components.EnumSelection.EnumVM<Halo>;
                            if (null == tEnum)
                            {
                                return;
                            }
                            tSelectedEnum = tEnum.GetEnum();
                        }
                        catch (Exception)
                        {
                            return;
                        }

                        foreach (var tRow in tDataGrid.SelectedItems)
                        {
                            DepartmentVM tDepartment = tRow as DepartmentVM;
                            if (null != tDepartment)
                            {
                                tDepartment.Halo.SelectValue(tSelectedEnum);
                            }
                        }
                    }
                    else if ("Lalo" == tControlName)
                    {
                        // The Lalo control is read as an EnumVM<Halo>, and the resulting Halo
                        // value is written to each row's Lalo selector.
                        Halo tSelectedEnum;
                        try
                        {
                            MDMS_GUI.ViewModel.Components.EnumSelection.EnumVM<Halo> tEnum = ((FrameworkElement)pE.OriginalSource).DataContext as MDMS_GUI.ViewModel.Components.EnumSelection.EnumVM<Halo>;
                            if (null == tEnum)
                            {
                                return;
                            }
                            tSelectedEnum = tEnum.GetEnum();
                        }
                        catch (Exception)
                        {
                            return;
                        }

                        foreach (var tRow in tDataGrid.SelectedItems)
                        {
                            DepartmentVM tDepartment = tRow as DepartmentVM;
                            if (null != tDepartment)
                            {
                                tDepartment.Lalo.SelectValue(tSelectedEnum);
                            }
                        }
                    }
                    else if ("GroupOutputLocation" == tControlName)
                    {
                        // The only branch for the group grid: the value goes to DepartmentGroupVM
                        // rows taken from DepartmentGroupGrid, not from tDataGrid.
                        OutputLocation1280 tSelectedEnum;
                        try
                        {
                            MDMS_GUI.ViewModel.Components.EnumSelection.EnumVM<OutputLocation1280> tEnum = ((FrameworkElement)pE.OriginalSource).DataContext as MDMS_GUI.ViewModel.Components.EnumSelection.EnumVM<OutputLocation1280>;
                            if (null == tEnum)
                            {
                                return;
                            }
                            tSelectedEnum = tEnum.GetEnum();
                        }
                        catch (Exception)
                        {
                            return;
                        }

                        foreach (var tRow in DepartmentGroupGrid.SelectedItems)
                        {
                            DepartmentGroupVM tDepartmentGroup = tRow as DepartmentGroupVM;
                            if (null != tDepartmentGroup)
                            {
                                tDepartmentGroup.OutputLocation1280.SelectValue(tSelectedEnum);
                            }
                        }
                    }
                }

            }




        }

    }
}
