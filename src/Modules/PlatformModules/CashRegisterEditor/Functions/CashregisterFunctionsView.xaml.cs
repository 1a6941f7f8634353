/*
 * Handles two button actions of a WPF user control whose DataContext is expected to be a
 * CashRegisterEditorVM. Delete asks for Yes/No confirmation before calling Delete on the selected
 * cash register. Export asks for a folder through a Windows Forms folder dialog and passes the
 * chosen path to ExportAsPackage, showing any exception's message in a message box.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Common_Journal;

namespace MDMS_GUI.ViewModel.Modules.PlatformModules.CashRegisterEditor.Functions
{
    /// <summary>
    /// Interaction logic for CashregisterFunctionsView.xaml
    /// </summary>
    public partial class CashregisterFunctionsView : UserControl
    {
        public CashregisterFunctionsView()
        {
            InitializeComponent();
        }

        private void DeleteClick(object pSender, RoutedEventArgs pE)
        {
            // Confirmation comes first, so the box appears even when no DataContext or cash
            // register is set.
            if(!ShowDeleteECRConfirmationBox())
            {
                return;
            }

            CashRegisterEditorVM vm = this.DataContext as CashRegisterEditorVM;
            if(vm == null || vm.SelectedCashregister == null)
            {
                return;
            }

            vm.SelectedCashregister.Delete();
        }

        private bool ShowDeleteECRConfirmationBox()
        {
            MessageBoxResult res = MessageBox.Show("Wirklich löschen?", "Kasse löschen", MessageBoxButton.YesNo);
            // Any result other than Yes counts as a cancel.
            return res == MessageBoxResult.Yes;
        }

        private void ExportECRPackageHandler(object pSender, RoutedEventArgs pE)
        {
            CashRegisterEditorVM vm = this.DataContext as CashRegisterEditorVM;
            if(vm == null)
            {
                return;
            }

            var dialog = new System.Windows.Forms.FolderBrowserDialog();
            System.Windows.Forms.DialogResult result = dialog.ShowDialog();

            // Cancelling the dialog returns here without exporting anything.
            if (result != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            string selectedPath = dialog.SelectedPath;

            try
            {
                vm.SelectedCashregister.ExportAsPackage(selectedPath);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }
    }
}
