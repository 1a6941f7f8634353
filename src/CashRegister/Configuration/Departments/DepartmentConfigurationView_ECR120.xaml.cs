/*
 * Copies a value edited in one row of the department grid to every selected department row, but
 * only while more than one row is selected. DepartmentListGridSelected takes the Name of the
 * ComboBox or CheckBox that raised the selection change and switches on it. The department-group
 * and colour cases read the combo box's SelectedValue and walk DepartmentGrid's selection. All
 * other handled names read an enum value from the control's DataContext and walk the selection of
 * the grid that raised the event. Each value is written through the matching selection object on
 * DepartmentVM.
 */
using System;
using System.Windows.Controls;
using MDMS_Common.Enum.ECRConfigurationSwitches;
using System.Windows.Media;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Departments;
using MDMS_GUI.ViewModel.Components.EnumSelection;

namespace MDMS_GUI.ViewModel.CashRegister.Configuration.Departments
{
    /// <summary>
    /// Interaktionslogik für DepartmentConfigurationView.xaml
    /// </summary>
    public partial class DepartmentConfigurationViewECR120
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public DepartmentConfigurationViewECR120()
        {
            InitializeComponent();
        }

        /// <summary>
        ///     Changes the value of all selected Departments
        /// </summary>
        private void DepartmentListGridSelected(object pSender, SelectionChangedEventArgs pE)
        {
            // The handler goes on only when the event's Source is a DataGrid; the cell editor that
            // actually changed is OriginalSource.
            var vDataGrid = pE.Source as DataGrid;
            if (vDataGrid == null)
            {
                return;
            }

            // These placeholders have an empty Name, so whichever control did not raise the event
            // can never supply the name. The Name checks below therefore need no null tests.
            var selectedBox = new ComboBox();
            var selectedCheckBox = new CheckBox();

            if (pE.OriginalSource is ComboBox)
            {
                selectedBox = (ComboBox) pE.OriginalSource;
            }
            else if (pE.OriginalSource is CheckBox)
            {
                selectedCheckBox = (CheckBox) pE.OriginalSource;
            }

            // A single-row change is not copied. The count is read from DepartmentGrid, while the
            // later default cases iterate vDataGrid.
            if (DepartmentGrid.SelectedItems.Count > 1)
            {
                var name = "";
                // The combo box is checked first. For example, if a CheckBox raised the event,
                // selectedBox is still the placeholder with an empty name, so the CheckBox's Name
                // is used.
                if (!string.IsNullOrWhiteSpace(selectedBox.Name))
                {
                    name = selectedBox.Name;
                }
                else if (!string.IsNullOrWhiteSpace(selectedCheckBox.Name))
                {
                    name = selectedCheckBox.Name;
                }

                // A control without a Name, or a source that is neither a ComboBox nor a CheckBox,
                // ends the handler here.
                if (string.IsNullOrEmpty(name))
                {
                    return;
                }

                switch (name)
                {
                    case "BelongsToDepartment":
                        {
                            // Because of the 'as' cast, a selected value that is not a
                            // DepartmentGroupVM becomes null, and that null is written to every
                            // selected row.
                            var gr = selectedBox.SelectedValue as DepartmentGroupVM;
                            foreach (var de in DepartmentGrid.SelectedItems)
                            {
                                var dv = de as DepartmentVM;
                                if (dv == null)
                                {
                                    // In this case and the colour case, a row that is not a
                                    // DepartmentVM ends the handler. Rows before it are already
                                    // changed and later rows are left as they were.
                                    return;
                                }

                                dv.DepartmentGroups.SelectedItem = gr;
                            }
                        }
                        break;

                    case "ColorSelectionComboBox":
                        // When the source is a ComboBox, selectedCheckBox is still the placeholder.
                        // Its IsChecked is false, not null, so this branch runs.
                        if (selectedCheckBox.IsChecked != null)
                        {
                            // This direct cast passes a null SelectedValue on as null. Any value
                            // that is not a SolidColorBrush throws, because this cast sits outside
                            // any try block, unlike the cases below.
                            var color = (SolidColorBrush) selectedBox.SelectedValue;
                            foreach (var de in DepartmentGrid.SelectedItems)
                            {
                                var dv = de as DepartmentVM;
                                if (dv == null)
                                {
                                    return;
                                }

                                dv.ColorSelection.SelectColor(color);
                            }
                        }
                        break;
                    default:
                        // Names not matched above arrive here. A name matching none of these cases
                        // leaves every row untouched.
                        switch (name)
                        {
                            case "ComboBoxTax":
                                {
                                    try
                                    {
                                        // The cast to Control throws if OriginalSource is not a
                                        // Control, and the catch below turns that into a silent
                                        // return. The value is the control's DataContext, not its
                                        // SelectedValue.
                                        var item = ((Control) pE.OriginalSource).DataContext as EnumVM<TaxRate>;
                                        if (item == null)
                                        {
                                            return;
                                        }

                                        var tax = item.GetEnum();
                                        // From here on the loops walk the event's grid and skip
                                        // any row that is not a DepartmentVM instead of stopping.
                                        foreach (var de in vDataGrid.SelectedItems)
                                        {
                                            var dv = de as DepartmentVM;
                                            if (dv != null)
                                            {
                                                dv.Taxrate.SelectValue(tax);
                                            }
                                        }
                                    }
                                    catch (Exception)
                                    {
                                        return;
                                    }
                                }
                                break;

                            case "TakeOutTax":
                                {
                                    try
                                    {
                                        var item = ((Control) pE.OriginalSource).DataContext as EnumVM<TaxRate>;
                                        if (item == null)
                                        {
                                            return;
                                        }

                                        var takeouttax = item.GetEnum();
                                        foreach (var de in vDataGrid.SelectedItems)
                                        {
                                            var dv = de as DepartmentVM;
                                            if (dv != null)
                                            {
                                                dv.TakeOutTaxrate.SelectValue(takeouttax);
                                            }
                                        }
                                    }
                                    catch (Exception)
                                    {
                                        return;
                                    }
                                }
                                break;

                            case "SalesNeutralComboBox":
                                {
                                    try
                                    {
                                        // A YesNo value is expected here. It is written to each
                                        // row's Hash selection.
                                        var item = ((Control) pE.OriginalSource).DataContext as EnumVM<YesNo>;
                                        if (item == null)
                                        {
                                            return;
                                        }

                                        var hash = item.GetEnum();
                                        foreach (var de in vDataGrid.SelectedItems)
                                        {
                                            var dv = de as DepartmentVM;
                                            if (dv != null)
                                            {
                                                dv.Hash.SelectValue(hash);
                                            }
                                        }
                                    }
                                    catch (Exception)
                                    {
                                        return;
                                    }
                                }
                                break;

                            // This case and the ones after it follow the same pattern as the tax
                            // cases: read the value from the DataContext, then write it to every
                            // DepartmentVM in the event grid's selection.
                            case "PositiveNegative":
                                {
                                    try
                                    {
                                        var item =
                                            ((Control) pE.OriginalSource).DataContext as
                                            EnumVM<PositiveNegative>;
                                        if (item == null)
                                        {
                                            return;
                                        }

                                        var per = item.GetEnum();
                                        foreach (var de in vDataGrid.SelectedItems)
                                        {
                                            var dv = de as DepartmentVM;
                                            if (dv != null)
                                            {
                                                dv.PositiveNegativeEnum.SelectValue(per);
                                            }
                                        }
                                    }
                                    catch (Exception)
                                    {
                                        return;
                                    }
                                }
                                break;

                            case "NormalSingle":
                                {
                                    try
                                    {
                                        var item =
                                            ((Control) pE.OriginalSource).DataContext as
                                            EnumVM<NormalSingle>;
                                        if (item == null)
                                        {
                                            return;
                                        }

                                        var normalsingle = item.GetEnum();
                                        foreach (var de in vDataGrid.SelectedItems)
                                        {
                                            var dv = de as DepartmentVM;
                                            if (dv != null)
                                            {
                                                dv.NormalSingleEnum.SelectValue(normalsingle);
                                            }
                                        }
                                    }
                                    catch (Exception)
                                    {
                                        return;
                                    }
                                }
                                break;

                            case "Halo":
                                {
                                    try
                                    {
                                        // The value is read as an EnumVM<Halo> and written to each
                                        // row's Halo selection.
                                        var item =
                                            ((Control)pE.OriginalSource).DataContext as
                                            EnumVM<Halo>;
                                        if (item == null)
                                        {
                                            return;
                                        }

                                        var halo = item.GetEnum();
                                        foreach (var de in vDataGrid.SelectedItems)
                                        {
                                            var dv = de as DepartmentVM;
                                            if (dv != null)
                                            {
                                                dv.Halo.SelectValue(halo);
                                            }
                                        }
                                    }
                                    catch (Exception)
                                    {
                                        return;
                                    }
                                }
                                break;

                            case "Lalo":
                                {
                                    try
                                    {
                                        // This case also reads an EnumVM<Halo>, but it writes the
                                        // value to each row's Lalo selection.
                                        var item =
                                            ((Control)pE.OriginalSource).DataContext as
                                            EnumVM<Halo>;
                                        if (item == null)
                                        {
                                            return;
                                        }

                                        var lalo = item.GetEnum();
                                        foreach (var de in vDataGrid.SelectedItems)
                                        {
                                            var dv = de as DepartmentVM;
                                            if (dv != null)
                                            {
                                                dv.Lalo.SelectValue(lalo);
                                            }
                                        }
                                    }
                                    catch (Exception)
                                    {
                                        return;
                                    }
                                }
                                break;
                        }
                        // This break ends the outer default branch once the inner switch has run
                        // or matched nothing.
                        break;
                }
            }
        }
    }
}
