/*
 * Code-behind for the short PLU grid, which only copies combo box changes: when two or more rows
 * are selected and a named ComboBox in one row changes, PluListGridSelected copies the new value
 * into every selected PluVM. The column is found from the combo box's Name. The value is read from
 * the SelectionChangedEventArgs for departments, or from the combo box's DataContext as an EnumVM
 * for the other columns, and is then applied with SelectValue. ScrollFulldown brings the last row
 * into view and needs the grid to hold at least one row.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using MDMS_Common.Enum;
using MDMS_GUI.ViewModel.Components.EnumSelection;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Departments;

namespace MDMS_GUI.ViewModel.CashRegister.Configuration.Plu
{
    /// <summary>
    /// Interaction logic for PluListShortView.xaml
    /// </summary>
    public partial class PluListShortView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PluListShortView"/> class.
        /// </summary>
        public PluListShortView()
        {
            // Creates the control tree from the XAML, including the PluListGrid field that both
            // methods below use.
            InitializeComponent();
        }

        /// <summary>
        /// Scrolls the list to the last item
        /// </summary>
        public void ScrollFulldown()
        {
            // Index Count - 1 picks the last row, for example index 9 of 10 rows; an empty grid
            // has no last row, so the method expects at least one item.
            object lLastItem = PluListGrid.Items[PluListGrid.Items.Count - 1];
            PluListGrid.ScrollIntoView( lLastItem );
        }

        /// <summary>
        /// Unlike the long view, check boxes and number selections are not handled here: only a
        /// ComboBox OriginalSource gets past the checks, and its Name alone decides the column.
        /// </summary>
        private void PluListGridSelected( object pSender, RoutedEventArgs pE )
        {
            var lDataGrid = pE.Source as DataGrid;
            if ( lDataGrid == null )
            {
                return;
            }

            // Any other source type ends the method, which is why the direct ComboBox cast of
            // OriginalSource below cannot fail.
            if ( !( pE.OriginalSource is ComboBox ) )
            {
                return;
            }

            // With zero or one selected row nothing is copied to other rows.
            if ( PluListGrid.SelectedItems.Count > 1 )
            {
                // A combo box with an empty or unknown Name matches none of the branches below and
                // changes no row.
                string lControlName = ( (ComboBox)pE.OriginalSource ).Name;

                if ( lControlName == "ComboBoxDepartment" )
                {
                    // Assumes the routed event is a SelectionChangedEventArgs; with no added item
                    // nothing is copied. Rows that are not a PluVM are skipped.
                    if ( ( (SelectionChangedEventArgs)pE ).AddedItems.Count == 0 )
                    {
                        return;
                    }

                    var lComboboxDepartment = ( (SelectionChangedEventArgs)pE ).AddedItems[0]
                                                            as
                                                            DepartmentVM;
                    foreach ( var lSelectedItem in lDataGrid.SelectedItems )
                    {
                        var lItem = lSelectedItem as Components.CashRegister.Configuration.Plu.PluVM;
                        if ( lItem != null )
                        {
                            // The DepartmentVM taken from AddedItems is assigned as it is, so all
                            // selected rows reference that same instance; an added item of another
                            // type becomes null through the as cast.
                            lItem.DepartmentSelection.SelectedItem = lComboboxDepartment;
                        }
                    }
                }
                else if ( lControlName == "ComboBoxPositiveNegative" )
                {
                    EnumVM<ECRConfigurationSwitches.PositiveNegative> lSelectedEnum;
                    ECRConfigurationSwitches.PositiveNegative lPositiveNegative;
                    // The value is read inside a try block: the control's DataContext must be the
                    // EnumVM of this column's switch type, and a wrong type (null after as) or an
                    // exception from GetEnum ends the method before any row is touched.
                    try
                    {
                        lSelectedEnum = ( (FrameworkElement)pE.OriginalSource ).DataContext
                                                        as
                                                        EnumVM<ECRConfigurationSwitches.PositiveNegative>;

                        if ( lSelectedEnum == null )
                        {
                            return;
                        }

                        lPositiveNegative = lSelectedEnum.GetEnum();
                    }
                    catch ( Exception )
                    {
                        return;
                    }

                    // Each selected item that is a PluVM receives the value through SelectValue,
                    // and other items are skipped; the later branches follow the same
                    // read-then-copy steps with their own enum type.
                    foreach ( var lSelectedItem in lDataGrid.SelectedItems )
                    {
                        var lItem = lSelectedItem as Components.CashRegister.Configuration.Plu.PluVM;
                        if ( lItem != null )
                        {
                            lItem.PositiveNegative.SelectValue( lPositiveNegative );
                        }
                    }
                }
                else if ( lControlName == "ComboBoxOpenPreset" )
                {
                    EnumVM<ECRConfigurationSwitches.OpenPreset> lSelectedEnum;
                    ECRConfigurationSwitches.OpenPreset lOpenPreset;
                    try
                    {
                        lSelectedEnum = ( (FrameworkElement)pE.OriginalSource ).DataContext
                                                        as
                                                        EnumVM<ECRConfigurationSwitches.OpenPreset>;

                        if ( lSelectedEnum == null )
                        {
                            return;
                        }

                        lOpenPreset = lSelectedEnum.GetEnum();
                    }
                    catch ( Exception )
                    {
                        return;
                    }

                    foreach ( var lSelectedItem in lDataGrid.SelectedItems )
                    {
                        var lItem = lSelectedItem as Components.CashRegister.Configuration.Plu.PluVM;
                        if ( lItem != null )
                        {
                            lItem.OpenPreset.SelectValue( lOpenPreset );
                        }
                    }
                }
                else if ( lControlName == "ComboBoxTax" )
                {
                    // The tax rate is copied into TaxRate only; this view has no branch for a
                    // take-out tax column.
                    EnumVM<ECRConfigurationSwitches.TaxRate> lSelectedEnum;
                    ECRConfigurationSwitches.TaxRate lTax;
                    try
                    {
                        lSelectedEnum = ( (FrameworkElement)pE.OriginalSource ).DataContext
                                                        as EnumVM<ECRConfigurationSwitches.TaxRate>;
                        if ( lSelectedEnum == null )
                        {
                            return;
                        }

                        lTax = lSelectedEnum.GetEnum();
                    }
                    catch ( Exception )
                    {
                        return;
                    }

                    foreach ( var lSelectedItem in lDataGrid.SelectedItems )
                    {
                        var lItem = lSelectedItem as Components.CashRegister.Configuration.Plu.PluVM;
                        if ( lItem != null )
                        {
                            lItem.TaxRate.SelectValue( lTax );
                        }
                    }
                }
                else if ( lControlName == "ComboBoxHalo" )
                {
                    EnumVM<ECRConfigurationSwitches.Halo> lSelectedEnum;
                    ECRConfigurationSwitches.Halo lHalo;
                    try
                    {
                        lSelectedEnum = ( (FrameworkElement)pE.OriginalSource ).DataContext
                                                        as
                                                        EnumVM<ECRConfigurationSwitches.Halo>;

                        if ( lSelectedEnum == null )
                        {
                            return;
                        }

                        lHalo = lSelectedEnum.GetEnum();
                    }
                    catch ( Exception )
                    {
                        return;
                    }

                    foreach ( var lSelectedItem in lDataGrid.SelectedItems )
                    {
                        var lItem = lSelectedItem as Components.CashRegister.Configuration.Plu.PluVM;
                        if ( lItem != null )
                        {
                            lItem.Halo.SelectValue( lHalo );
                        }
                    }
                }
                else if ( lControlName == "ComboBoxLalo" )
                {
                    // Reads the value with the Halo enum type, as the ComboBoxHalo branch does,
                    // but stores it in each row's Lalo selection.
                    EnumVM<ECRConfigurationSwitches.Halo> lSelectedEnum;
                    ECRConfigurationSwitches.Halo lLalo;
                    try
                    {
                        lSelectedEnum = ( (FrameworkElement)pE.OriginalSource ).DataContext
                                                        as
                                                        EnumVM<ECRConfigurationSwitches.Halo>;

                        if ( lSelectedEnum == null )
                        {
                            return;
                        }

                        lLalo = lSelectedEnum.GetEnum();
                    }
                    catch ( Exception )
                    {
                        return;
                    }

                    foreach ( var lSelectedItem in lDataGrid.SelectedItems )
                    {
                        var lItem = lSelectedItem as Components.CashRegister.Configuration.Plu.PluVM;
                        if ( lItem != null )
                        {
                            lItem.Lalo.SelectValue( lLalo );
                        }
                    }
                }
                else if ( lControlName == "ComboBoxPluType" )
                {
                    EnumVM<ECRConfigurationSwitches.PLUType> lSelectedEnum;
                    ECRConfigurationSwitches.PLUType lType;
                    try
                    {
                        lSelectedEnum = ( (FrameworkElement)pE.OriginalSource ).DataContext
                                                        as
                                                        EnumVM<ECRConfigurationSwitches.PLUType>;

                        if ( lSelectedEnum == null )
                        {
                            return;
                        }

                        lType = lSelectedEnum.GetEnum();
                    }
                    catch ( Exception )
                    {
                        return;
                    }

                    // Last column handled; after this loop every selected PluVM holds the same
                    // PluType, so with four rows selected all four get the chosen value.
                    foreach ( var lSelectedItem in lDataGrid.SelectedItems )
                    {
                        var lItem = lSelectedItem as Components.CashRegister.Configuration.Plu.PluVM;
                        if ( lItem != null )
                        {
                            lItem.PluType.SelectValue( lType );
                        }
                    }
                }
            }
        }
    }
}
