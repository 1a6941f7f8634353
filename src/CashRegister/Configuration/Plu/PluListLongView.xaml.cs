/*
 * Code-behind for a long, editable PLU grid that copies a change made in one row onto every
 * selected row. A clerk-report check box writes straight to its own row's model through
 * CheckedChanged. PluListGridSelected receives routed events from the cell controls, works out the
 * column from the raising control's Name and, only when more than one row is selected, copies the
 * new value into each selected PluVM. Most columns go through the rows' selection view models via
 * SelectValue or SelectNumber, while the clerk-report flag and the two cooking message IDs are
 * written straight onto the model.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using MDMS_Common.Enum;
using MDMS_GUI.ViewModel.Components.EnumSelection;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Departments;
using MDMS_GUI.ViewModel.Components.NumberSelection;

namespace MDMS_GUI.ViewModel.CashRegister.Configuration.Plu
{
    /// <summary>
    /// Interaction logic for PluListLongView.xaml
    /// </summary>
    public partial class PluListLongView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PluListLongView"/> class.
        /// </summary>
        public PluListLongView()
        {
            // Builds the control tree from the XAML, which also creates the PluListGrid field that
            // ScrollFulldown and PluListGridSelected use, so this call has to run before either of
            // them.
            InitializeComponent();
        }

        /// <summary>
        /// Handles a check box change for a single row: the new checked state is written to the
        /// IsClerkReportPlu flag of the PluVM the check box sits on, and no other row is touched.
        /// </summary>
        private void CheckedChanged( object pSender, RoutedEventArgs pE )
        {
            var lCheckBox = pSender as CheckBox;
            // A sender that is not a CheckBox leaves the model unchanged.
            if ( lCheckBox == null )
            {
                return;
            }

            var lCheck = lCheckBox.IsChecked;
            // IsChecked is a nullable bool; the indeterminate state (null) is not mapped to the
            // flag, so the model keeps its previous value.
            if ( lCheck == null )
            {
                return;
            }

            // The row's view model comes from the check box's DataContext, which inside a DataGrid
            // row is that row's item; a check box whose DataContext is not a PluVM is ignored.
            var lPlu = lCheckBox.DataContext as Components.CashRegister.Configuration.Plu.PluVM;
            if ( lPlu == null )
            {
                return;
            }

            lPlu.Model.IsClerkReportPlu = lCheck.Value;
        }

        /// <summary>
        /// Scrolls the list to the last item
        /// </summary>
        public void ScrollFulldown()
        {
            // Expects at least one row: the index is Count - 1, so with 5 rows the item at index 4
            // is brought into view.
            object lLastItem = PluListGrid.Items[PluListGrid.Items.Count - 1];
            PluListGrid.ScrollIntoView( lLastItem );
        }

        /// <summary>
        /// Shared handler for routed change events coming up from the cell controls of the grid.
        /// The control that raised the event is taken from OriginalSource and identified by its
        /// Name; when several rows are selected, the value that control now holds is copied into
        /// every selected row. A null or unknown value at the checks along the way ends the method
        /// without copying anything.
        /// </summary>
        private void PluListGridSelected( object pSender, RoutedEventArgs pE )
        {
            // Only events whose Source is a DataGrid are processed; its SelectedItems is the set
            // most branches below copy into.
            var lDataGrid = pE.Source as DataGrid;
            if ( lDataGrid == null )
            {
                return;
            }

            // Placeholder controls whose Name is empty by default; only the one matching the type
            // of OriginalSource is replaced below, so the name checks that follow pass over the
            // other two.
            var lComboBox                     = new ComboBox();
            var lCheckBox                     = new CheckBox();
            NumberSelectionComboBoxView lNumSelectionBox = new Components.NumberSelection.NumberSelectionComboBoxView();

            // Types are tested in the order ComboBox, CheckBox, NumberSelectionComboBoxView; an
            // OriginalSource of any other type leaves all three placeholders in place, so the
            // method returns at the empty-name check.
            if ( pE.OriginalSource is ComboBox )
            {
                lComboBox = (ComboBox)pE.OriginalSource;
            }
            else if ( pE.OriginalSource is CheckBox )
            {
                lCheckBox = (CheckBox)pE.OriginalSource;
            }
            else if ( pE.OriginalSource is NumberSelectionComboBoxView )
            {
                lNumSelectionBox = (NumberSelectionComboBoxView)pE.OriginalSource;
            }

            if ( PluListGrid.SelectedItems.Count > 1 )
            {
                string lControlName = "";

                // The first non-blank Name wins; for example a ComboBox named ComboBoxTax as
                // OriginalSource yields "ComboBoxTax", and the blank placeholders are skipped.
                if ( !String.IsNullOrWhiteSpace( lComboBox.Name ) )
                {
                    lControlName = lComboBox.Name;
                }
                else if ( !string.IsNullOrWhiteSpace( lCheckBox.Name ) )
                {
                    lControlName = lCheckBox.Name;
                }
                else if ( !string.IsNullOrWhiteSpace( lNumSelectionBox.Name ) )
                {
                    lControlName = lNumSelectionBox.Name;
                }

                // A control without a Name cannot be matched to a column, so nothing is copied.
                if ( string.IsNullOrEmpty( lControlName ) )
                {
                    return;
                }

                // Each branch below compares against a fixed control name; a name that matches
                // none of them falls through and no row changes.
                if ( lControlName == "PluClerkReportCheckBox" )
                {
                    // The check box's new state is copied as it is: with three rows selected and
                    // IsChecked true, all three rows get IsClerkReportPlu set to true, while an
                    // indeterminate (null) state copies nothing.
                    var lClerkReportPlu = lCheckBox.IsChecked;
                    if ( lClerkReportPlu == null )
                    {
                        return;
                    }

                    // This branch walks PluListGrid.SelectedItems and writes straight onto each
                    // row's Model, not through a selection view model.
                    foreach ( var lSelectedItem in PluListGrid.SelectedItems )
                    {
                        var lItem = lSelectedItem as Components.CashRegister.Configuration.Plu.PluVM;
                        lItem.Model.IsClerkReportPlu = (bool)lClerkReportPlu;
                    }
                }
                else if ( lControlName == "ComboBoxDepartment" )
                {
                    // Assumes the routed event is a SelectionChangedEventArgs; with no added item
                    // nothing is copied. The department comes from the event itself, while the other
                    // branches read the DataContext of the control.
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
                            // The DepartmentVM taken from AddedItems is assigned as it is, so
                            // every selected row references that same instance.
                            lItem.DepartmentSelection.SelectedItem = lComboboxDepartment;
                        }
                    }
                }
                else if ( lControlName == "ComboBoxPositiveNegative" )
                {
                    EnumVM<ECRConfigurationSwitches.PositiveNegative> lSelectedEnum;
                    ECRConfigurationSwitches.PositiveNegative lPositiveNegative;
                    // Reading the value sits in a try block, so any exception from the
                    // FrameworkElement cast or from GetEnum ends the method before a row is
                    // touched; every enum and number branch below repeats this read-then-copy
                    // pattern.
                    try
                    {
                        // The value is taken from the control's DataContext, which is expected to
                        // be the EnumVM of this column's switch type; a DataContext of any other
                        // type gives null and ends the method.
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

                    // Selected items that are not a PluVM are skipped; each remaining row gets the
                    // value through SelectValue on its PositiveNegative selection, and later enum
                    // branches make the same call on their own property.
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
                    // Reads the value with the Halo enum type, the same type the ComboBoxHalo
                    // branch uses, and writes the result into each row's Lalo selection.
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

                    foreach ( var lSelectedItem in lDataGrid.SelectedItems )
                    {
                        var lItem = lSelectedItem as Components.CashRegister.Configuration.Plu.PluVM;
                        if ( lItem != null )
                        {
                            lItem.PluType.SelectValue( lType );
                        }
                    }
                }
                else if ( lControlName == "ComboBoxTakeOutTax" )
                {
                    // Uses the TaxRate enum like the ComboBoxTax branch, but stores the value in
                    // each row's TakeOutTax selection instead of TaxRate.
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
                            lItem.TakeOutTax.SelectValue( lTax );
                        }
                    }
                }
                else if ( lControlName == "ComboBoxOrderReceipt" )
                {
                    EnumVM<ECRConfigurationSwitches.OrderRec> lSelectedEnum;
                    ECRConfigurationSwitches.OrderRec lOrderReceipt;
                    try
                    {
                        lSelectedEnum = ( (FrameworkElement)pE.OriginalSource ).DataContext as
                                                        EnumVM<ECRConfigurationSwitches.OrderRec>;
                        if ( lSelectedEnum == null )
                        {
                            return;
                        }

                        lOrderReceipt = lSelectedEnum.GetEnum();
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
                            lItem.OrderRec.SelectValue( lOrderReceipt );
                        }
                    }
                }
                else if ( lControlName == "OrderOutput" )
                {
                    // This control name is matched without the ComboBox prefix that the other
                    // names carry; the value goes to each row's OderOut selection.
                    EnumVM<ECRConfigurationSwitches.BonOutputLocation> lSelectedEnum;
                    ECRConfigurationSwitches.BonOutputLocation lOrderOutput;
                    try
                    {
                        lSelectedEnum = ( (FrameworkElement)pE.OriginalSource ).DataContext as
                                                        EnumVM<ECRConfigurationSwitches.BonOutputLocation>;
                        if ( lSelectedEnum == null )
                        {
                            return;
                        }

                        lOrderOutput = lSelectedEnum.GetEnum();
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
                            lItem.OderOut.SelectValue( lOrderOutput );
                        }
                    }
                }
                else if ( lControlName == "ComboBoxScale" )
                {
                    EnumVM<ECRConfigurationSwitches.ActiveInactive> lSelectedEnum;
                    ECRConfigurationSwitches.ActiveInactive lScale;
                    try
                    {
                        lSelectedEnum = ( (FrameworkElement)pE.OriginalSource ).DataContext as
                                                        EnumVM<ECRConfigurationSwitches.ActiveInactive>;
                        if ( lSelectedEnum == null )
                        {
                            return;
                        }

                        lScale = lSelectedEnum.GetEnum();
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
                            lItem.Scale.SelectValue( lScale );
                        }
                    }
                }
                else if ( lControlName == "ComboBoxTareCompulsory" )
                {
                    EnumVM<ECRConfigurationSwitches.Compulsory> lSelectedEnum;
                    ECRConfigurationSwitches.Compulsory lTareCopulsory;
                    try
                    {
                        lSelectedEnum = ( (FrameworkElement)pE.OriginalSource ).DataContext as
                                                        EnumVM<ECRConfigurationSwitches.Compulsory>;
                        if ( lSelectedEnum == null )
                        {
                            return;
                        }

                        lTareCopulsory = lSelectedEnum.GetEnum();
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
                            lItem.Tare2Compulsory.SelectValue( lTareCopulsory );
                        }
                    }
                }
                else if ( lControlName == "ComboBoxTicketCount" )
                {
                    // Number-based columns read a NumberSelectionVM from the control's DataContext
                    // instead of an EnumVM and copy its SelectedNumber as a plain int.
                    NumberSelectionVM lNumberSelection;
                    int lSelectedCount;
                    try
                    {
                        lNumberSelection  = ( (FrameworkElement)pE.OriginalSource ).DataContext as
                                                NumberSelectionVM;
                        if ( lNumberSelection == null )
                        {
                            return;
                        }

                        lSelectedCount = lNumberSelection.SelectedNumber;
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
                            // The ticket count goes through the row's TicketCountSelection via
                            // SelectNumber, unlike the two cooking message branches below, which
                            // set the model IDs directly.
                            lItem.TicketCountSelection.SelectNumber( lSelectedCount );
                        }
                    }
                }
                else if ( lControlName == "ComboBoxCookingMessage1" )
                {
                    NumberSelectionVM lNumberSelection;
                    int lSelectedCount;
                    try
                    {
                        lNumberSelection = ( (FrameworkElement)pE.OriginalSource ).DataContext as
                                                        NumberSelectionVM;
                        if ( lNumberSelection == null )
                        {
                            return;
                        }

                        lSelectedCount = lNumberSelection.SelectedNumber;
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
                            // Sets the preparation group ID on the model itself, so no selection
                            // view model of the row is updated here; a selected 3 becomes
                            // PreparationOneGroupID 3 on every selected row.
                            lItem.Model.PreparationOneGroupID = lSelectedCount;
                        }
                    }
                }
                else if ( lControlName == "ComboBoxCookingMessage2" )
                {
                    NumberSelectionVM lNumberSelection;
                    int lSelectedCount;
                    try
                    {
                        lNumberSelection = ( (FrameworkElement)pE.OriginalSource ).DataContext as
                                                        NumberSelectionVM;
                        if ( lNumberSelection == null )
                        {
                            return;
                        }

                        lSelectedCount = lNumberSelection.SelectedNumber;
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
                            // Same steps as the branch above but for PreparationTwoGroupID; no
                            // branch follows, so a control with any other name leaves the rows
                            // unchanged.
                            lItem.Model.PreparationTwoGroupID = lSelectedCount;
                        }
                    }
                }
            }
        }
    }
}
