/*
 * Copies a value chosen in one row's combo box to every selected PLU row, but only while more than
 * one row is selected. PluListGridSelected handles only events that a ComboBox raised, and it
 * switches on that combo box's Name. The department case takes the newly added item from the
 * selection-change arguments. Every other case reads an enum value from the combo box's
 * DataContext and writes it through the matching selection object on PluVM. Rows that are not
 * PluVM are skipped, and names with no case are ignored.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using MDMS_Common.Enum.ECRConfigurationSwitches;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Departments;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Plu;
using MDMS_GUI.ViewModel.Components.EnumSelection;

namespace MDMS_GUI.ViewModel.CashRegister.Configuration.Plu
{
    /// <summary>
    /// Interaktionslogik für PluListView.xaml
    /// </summary>
    public partial class PluListViewECR120
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public PluListViewECR120()
        {
            InitializeComponent();
        }

        /// <summary>
        ///     Changes the value of all selected Plus
        /// </summary>
        private void PluListGridSelected(object pSender, RoutedEventArgs pE)
        {
            // The handler goes on only when the event's Source is a DataGrid; the combo box that
            // changed arrives as OriginalSource.
            var vDataGrid = pE.Source as DataGrid;
            if (vDataGrid == null)
            {
                return;
            }

            // CheckBoxes and other controls are ignored entirely, so only combo-box edits are ever
            // copied.
            if (!(pE.OriginalSource is ComboBox))
            {
                return;
            }

            // The selection count is read from PluListGrid, while the loops below walk vDataGrid,
            // the grid that raised the event.
            if (PluListGrid.SelectedItems.Count > 1)
            {
                // The cast cannot fail here because OriginalSource was checked above. A combo box
                // without a Name gets an empty string and matches no case.
                var name = ((ComboBox)pE.OriginalSource).Name;
                switch (name)
                {
                    // Department ComboBox
                    case "ComboBoxDepartment":
                        {
                            // The cast holds because this handler is wired to SelectionChanged.
                            // Unlike the other cases, the value is the newly chosen item rather
                            // than the DataContext. If no item was added, nothing is copied. A
                            // chosen item that is not a DepartmentVM writes null to every selected
                            // row.
                            if (((SelectionChangedEventArgs)pE).AddedItems.Count == 0)
                                break;
                            var dep = ((SelectionChangedEventArgs)pE).AddedItems[0] as DepartmentVM;

                            foreach (var pl in vDataGrid.SelectedItems)
                            {
                                // Rows that are not PluVM are skipped, and the loop goes on with
                                // the rest.
                                var plu = pl as PluVM;
                                if (plu != null)
                                {
                                    plu.DepartmentSelection.SelectedItem = dep;
                                }
                            }
                        }
                        break;

                    // PositiveNegative ComboBox
                    case "ComboBoxPositiveNegative":
                        {
                            // The value is read before any row is touched. A failure while reading
                            // it returns with every row unchanged.
                            PositiveNegative positivnegative;
                            try
                            {
                                // The value comes from the combo box's DataContext and must be an
                                // EnumVM<PositiveNegative>; a null result stops the handler.
                                var item = ((Control)pE.OriginalSource).DataContext as EnumVM<PositiveNegative>;
                                if (item == null)
                                {
                                    return;
                                }

                                positivnegative = item.GetEnum();
                            }
                            catch (Exception)
                            {
                                return;
                            }

                            // For example, with four rows selected and one of them not a PluVM,
                            // three rows receive the value.
                            foreach (var de in vDataGrid.SelectedItems)
                            {
                                var vm = de as PluVM;
                                if (vm != null)
                                {
                                    vm.PositiveNegative.SelectValue(positivnegative);
                                }
                            }
                        }
                        break;
                    // OpenPreset ComboBox
                    case "ComboBoxOpenPreset":
                        {
                            OpenPreset openpreset;
                            try
                            {
                                // This case and the remaining ones repeat the same steps: read the
                                // typed enum from the DataContext, return on null or on an
                                // exception, then write the value to each PluVM in the selection.
                                var item = ((Control)pE.OriginalSource).DataContext as EnumVM<OpenPreset>;
                                if (item == null)
                                {
                                    return;
                                }

                                openpreset = item.GetEnum();
                            }
                            catch (Exception)
                            {
                                return;
                            }

                            foreach (var de in vDataGrid.SelectedItems)
                            {
                                var vm = de as PluVM;
                                if (vm != null)
                                {
                                    vm.OpenPreset.SelectValue(openpreset);
                                }
                            }
                        }
                        break;
                    // TaxRate ComboBox
                    case "ComboBoxTax":
                        {
                            TaxRate taxrate;
                            try
                            {
                                var item = ((Control)pE.OriginalSource).DataContext as EnumVM<TaxRate>;
                                if (item == null)
                                {
                                    return;
                                }

                                taxrate = item.GetEnum();
                            }
                            catch (Exception)
                            {
                                return;
                            }

                            foreach (var de in vDataGrid.SelectedItems)
                            {
                                var vm = de as PluVM;
                                if (vm != null)
                                {
                                    // The chosen tax rate goes to each row's TaxRate selection.
                                    vm.TaxRate.SelectValue(taxrate);
                                }
                            }
                        }
                        break;
                    // Halo ComboBox
                    case "ComboBoxHalo":
                        {
                            Halo halo;
                            try
                            {
                                var item = ((Control)pE.OriginalSource).DataContext as EnumVM<Halo>;
                                if (item == null)
                                {
                                    return;
                                }

                                halo = item.GetEnum();
                            }
                            catch (Exception)
                            {
                                return;
                            }

                            foreach (var de in vDataGrid.SelectedItems)
                            {
                                var vm = de as PluVM;
                                if (vm != null)
                                {
                                    vm.Halo.SelectValue(halo);
                                }
                            }
                        }
                        break;
                    // Lalo ComboBox
                    case "ComboBoxLalo":
                        {
                            Halo lalo;
                            try
                            {
                                // This case reads an EnumVM<Halo>, like the Halo case, but it
                                // writes the value to each row's Lalo selection.
                                var item = ((Control)pE.OriginalSource).DataContext as EnumVM<Halo>;
                                if (item == null)
                                {
                                    return;
                                }

                                lalo = item.GetEnum();
                            }
                            catch (Exception)
                            {
                                return;
                            }

                            foreach (var de in vDataGrid.SelectedItems)
                            {
                                var vm = de as PluVM;
                                if (vm != null)
                                {
                                    vm.Lalo.SelectValue(lalo);
                                }
                            }
                        }
                        break;
                    // PluType ComboBox
                    case "ComboBoxPluType":
                        {
                            PLUType plutype;
                            try
                            {
                                // The value is read as an EnumVM<PLUType> and written to each
                                // row's PluType selection.
                                var item = ((Control)pE.OriginalSource).DataContext as EnumVM<PLUType>;
                                if (item == null)
                                {
                                    return;
                                }

                                plutype = item.GetEnum();
                            }
                            catch (Exception)
                            {
                                return;
                            }

                            foreach (var de in vDataGrid.SelectedItems)
                            {
                                var vm = de as PluVM;
                                if (vm != null)
                                {
                                    vm.PluType.SelectValue(plutype);
                                }
                            }
                        }
                        // After any case, or when no case matches, the handler ends without
                        // touching the rows further.
                        break;
                }
            }
        }
    }
}
