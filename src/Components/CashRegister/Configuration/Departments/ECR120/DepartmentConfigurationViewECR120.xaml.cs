/*
 * Code-behind for a WPF department configuration control that adds bulk editing to its department
 * DataGrid. When a ComboBox or CheckBox inside the grid raises SelectionChanged while several rows
 * are selected, the handler copies the value picked there onto every selected DepartmentVM. The
 * editor's Name chooses the property to write: department group, color, standard or alternative
 * tax rate, or one of several switch enums. Tax and switch values come from the editor's
 * DataContext view model, and any exception while reading them ends the handler before any row
 * changes.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Departments.ECR120
{
    /// <summary>
    /// Interaktionslogik für DepartmentConfigurationViewECR120.xaml
    /// </summary>
    public partial class DepartmentConfigurationViewECR120 : UserControl
    {
        public DepartmentConfigurationViewECR120()
        {
            // Builds the XAML tree and its named elements, including DepartmentGrid, which the
            // handler below reads.
            InitializeComponent();
        }

        /// <summary>
        /// Receives SelectionChanged bubbling up from an editor inside a row. Every unmatched check
        /// returns early, so rows change only when several are selected and the editor's Name
        /// matches a case.
        /// </summary>
        private void DepartmentListGridSelected(object pSender, SelectionChangedEventArgs pE)
        {
            #region Checks

            // Source must be the DataGrid itself. The tax and switch cases iterate its
            // SelectedItems, while the group and color cases read DepartmentGrid directly.
            if (!(pE.Source is DataGrid grid))
            {
                return;
            }

            // When OriginalSource is another type, a new ComboBox or CheckBox is used instead. Its
            // Name is empty, so it fails the whitespace tests below and no null checks are needed
            // later.
            if (!(pE.OriginalSource is ComboBox comboBox))
            {
                comboBox = new ComboBox();
            }

            if (!(pE.OriginalSource is CheckBox colorCheckBox))
            {
                colorCheckBox = new CheckBox();
            }

            #endregion

            // With zero or one selected row the handler exits and changes nothing.
            if (DepartmentGrid.SelectedItems.Count <= 1) return;

            string name = "";

            // A ComboBox Name wins. The CheckBox Name is consulted only when OriginalSource was
            // not a ComboBox, because comboBox is then the new, unnamed instance.
            if (!string.IsNullOrWhiteSpace(comboBox.Name))
            {
                name = comboBox.Name;
            }
            else if (!string.IsNullOrWhiteSpace(colorCheckBox.Name))
            {
                name = colorCheckBox.Name;
            }

            if (string.IsNullOrEmpty(name))
            {
                return;
            }

            // Each case maps one editor Name to one DepartmentVM property. A Name without a case
            // falls out of the switch and changes nothing.
            switch (name)
            {
                case "BelongsToDepartment":
                    {
                        // If SelectedValue is not a DepartmentGroupVM, the as cast yields null,
                        // and null is assigned to each selected row's group selection.
                        var selection = comboBox.SelectedValue as Groups.DepartmentGroupVM;

                        foreach (var selectedItem in DepartmentGrid.SelectedItems)
                        {
                            // Here a row that is not a DepartmentVM stops the whole loop: earlier
                            // rows keep the new value and later ones do not. The tax and switch
                            // cases skip such rows instead.
                            if (!(selectedItem is General.Department.DepartmentVM department))
                            {
                                return;
                            }

                            department.DepartmentGroups.SelectedItem = selection;
                        }

                        break;
                    }

                case "ColorSelectionComboBox":
                    {
                        // This returns only when IsChecked is null. When OriginalSource is the
                        // ComboBox, colorCheckBox is the new CheckBox, whose IsChecked defaults to
                        // false, so the test passes.
                        if (!colorCheckBox.IsChecked.HasValue)
                        {
                            return;
                        }

                        var brush = (System.Windows.Media.SolidColorBrush)comboBox.SelectedValue;

                        foreach (var selectedItem in DepartmentGrid.SelectedItems)
                        {
                            if (!(selectedItem is General.Department.DepartmentVM department))
                            {
                                return;
                            }

                            department.ColorSelection.SelectColor(brush);
                        }

                        break;
                    }

                // The tax list view model comes from the editor's DataContext, not from
                // SelectedValue. Rows are then matched by tax classification rather than by the
                // TaxRateVM instance.
                case "ComboBoxTax":
                    {
                        ECRSystem.TaxConfiguration.TaxRateVM selection;

                        // Any exception here, such as OriginalSource not being a FrameworkElement,
                        // ends the handler before any row is touched.
                        try
                        {
                            if (!(((FrameworkElement)pE.OriginalSource).DataContext is ECRSystem.TaxConfiguration.TaxrateListVM taxrate))
                            {
                                return;
                            }

                            selection = taxrate.SelectedItem;
                        }
                        catch (Exception)
                        {
                            return;
                        }

                        // TaxClassification is read from Model below, so a missing selection or
                        // Model ends the handler.
                        if (selection?.Model == null)
                        {
                            return;
                        }

                        foreach (var selectedItem in grid.SelectedItems)
                        {
                            if (!(selectedItem is General.Department.DepartmentVM item))
                            {
                                continue;
                            }

                            // The null-conditional call skips rows without a StandardTaxRate.
                            // Every other row receives the chosen rate's classification.
                            item.StandardTaxRate?.SelectByClass(selection.Model.TaxClassification);
                        }

                        break;
                    }

                // This follows the same flow as ComboBoxTax but writes the classification into
                // each row's AlternativeTaxrate.
                case "TakeOutTax":
                    {
                        ECRSystem.TaxConfiguration.TaxRateVM selection;

                        try
                        {
                            if (!(((FrameworkElement)pE.OriginalSource).DataContext is ECRSystem.TaxConfiguration.TaxrateListVM taxrate))
                            {
                                return;
                            }

                            selection = taxrate.SelectedItem;
                        }
                        catch (Exception)
                        {
                            return;
                        }

                        if (selection?.Model == null)
                        {
                            return;
                        }

                        foreach (var selectedItem in grid.SelectedItems)
                        {
                            if (!(selectedItem is General.Department.DepartmentVM item))
                            {
                                continue;
                            }

                            item.AlternativeTaxrate?.SelectByClass(selection.Model.TaxClassification);
                        }

                        break;
                    }

                // The switch cases share one pattern: GetEnum reads the value from the editor's
                // DataContext EnumVM<T>, and SelectValue writes it into the matching DepartmentVM
                // property. Here a YesNo value goes into Hash.
                case "SalesNeutralComboBox":
                    {
                        MDMS_Common.Enum.ECRConfigurationSwitches.YesNo selection;

                        try
                        {
                            if (!(((FrameworkElement)pE.OriginalSource).DataContext is EnumSelection.EnumVM<MDMS_Common.Enum.ECRConfigurationSwitches.YesNo> enumVM))
                            {
                                return;
                            }

                            selection = enumVM.GetEnum();
                        }
                        catch (Exception)
                        {
                            return;
                        }

                        foreach (var selectedItem in grid.SelectedItems)
                        {
                            if (!(selectedItem is General.Department.DepartmentVM item))
                            {
                                continue;
                            }

                            item.Hash.SelectValue(selection);
                        }

                        break;
                    }

                // Writes a PositiveNegative value into PositiveNegativeEnum.
                case "PositiveNegative":
                    {
                        MDMS_Common.Enum.ECRConfigurationSwitches.PositiveNegative selection;

                        try
                        {
                            if (!(((FrameworkElement)pE.OriginalSource).DataContext is EnumSelection.EnumVM<MDMS_Common.Enum.ECRConfigurationSwitches.PositiveNegative> enumVM))
                            {
                                return;
                            }

                            selection = enumVM.GetEnum();
                        }
                        catch (Exception)
                        {
                            return;
                        }

                        foreach (var selectedItem in grid.SelectedItems)
                        {
                            if (!(selectedItem is General.Department.DepartmentVM item))
                            {
                                continue;
                            }

                            item.PositiveNegativeEnum.SelectValue(selection);
                        }

                        break;
                    }

                // Writes a NormalSingle value into NormalSingleEnum.
                case "NormalSingle":
                    {
                        MDMS_Common.Enum.ECRConfigurationSwitches.NormalSingle selection;

                        try
                        {
                            if (!(((FrameworkElement)pE.OriginalSource).DataContext is EnumSelection.EnumVM<MDMS_Common.Enum.ECRConfigurationSwitches.NormalSingle> enumVM))
                            {
                                return;
                            }

                            selection = enumVM.GetEnum();
                        }
                        catch (Exception)
                        {
                            return;
                        }

                        foreach (var selectedItem in grid.SelectedItems)
                        {
                            if (!(selectedItem is General.Department.DepartmentVM item))
                            {
                                continue;
                            }

                            item.NormalSingleEnum.SelectValue(selection);
                        }

                        break;
                    }

                case "Halo":
                    {
                        MDMS_Common.Enum.ECRConfigurationSwitches.Halo selection;

                        try
                        {
                            if (!(((FrameworkElement)pE.OriginalSource).DataContext is EnumSelection.EnumVM<MDMS_Common.Enum.ECRConfigurationSwitches.Halo> enumVM))
                            {
                                return;
                            }

                            selection = enumVM.GetEnum();
                        }
                        catch (Exception)
                        {
                            return;
                        }

                        foreach (var selectedItem in grid.SelectedItems)
                        {
                            if (!(selectedItem is General.Department.DepartmentVM item))
                            {
                                continue;
                            }

                            item.Halo.SelectValue(selection);
                        }

                        break;
                    }

                // Lalo expects an EnumVM of the Halo enum type, the same type as the Halo case,
                // and writes into the Lalo property. A DataContext of any other EnumVM type
                // returns with no change.
                case "Lalo":
                    {
                        MDMS_Common.Enum.ECRConfigurationSwitches.Halo selection;

                        try
                        {
                            if (!(((FrameworkElement)pE.OriginalSource).DataContext is EnumSelection.EnumVM<MDMS_Common.Enum.ECRConfigurationSwitches.Halo> enumVM))
                            {
                                return;
                            }

                            selection = enumVM.GetEnum();
                        }
                        catch (Exception)
                        {
                            return;
                        }

                        foreach (var selectedItem in grid.SelectedItems)
                        {
                            if (!(selectedItem is General.Department.DepartmentVM item))
                            {
                                continue;
                            }

                            item.Lalo.SelectValue(selection);
                        }

                        break;
                    }
            }
        }
    }
}
