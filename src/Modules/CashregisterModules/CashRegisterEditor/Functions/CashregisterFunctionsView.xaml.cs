/*
 * Code-behind for the cash register editor's function buttons, with one handler for deleting and
 * one for exporting. Deletion asks for Yes/No confirmation, deletes the selected register,
 * refreshes the cash register browser and switches to the cash register list module. Export lets
 * the user pick a folder and writes the selected register there as a package. Both handlers read
 * the view model from DataContext and quietly do nothing when it is missing or has no selected
 * register.
 */
using System.Windows;
using System.Windows.Controls;
using System;
using System.Windows.Forms;
using MDMS_Common.Enum;
using MessageBox = System.Windows.MessageBox;

namespace MDMS_GUI.ViewModel.Modules.CashregisterModules.CashRegisterEditor.Functions
{
    /// <summary>
    /// Interaction logic for CashregisterFunctionsView.xaml
    /// </summary>
    public partial class CashregisterFunctionsView
    {
        public CashregisterFunctionsView()
        {
            InitializeComponent();
        }

        private void DeleteClick(object pSender, RoutedEventArgs pE)
        {
            // The confirmation prompt comes before the view model check, so it is shown even when
            // no register is selected.
            if (!ShowDeleteECRConfirmationBox())
            {
                return;
            }

            var vm = DataContext as CashRegisterEditorVM;

            if (vm?.SelectedCashregister == null)
            {
                return;
            }

            // The browser is refreshed only after the delete, so the list module reached by the
            // next call reflects the deletion.
            vm.SelectedCashregister.Delete();
            vm.Owner.MainMenu.CashRegisterBrowser.Refresh();
            vm.Owner.ChangeModule(SoftwareSwitches.Module.CashregisterList, "");
        }

        private static bool ShowDeleteECRConfirmationBox()
        {
            return MessageBox.Show("Wirklich löschen?", "Kasse löschen", MessageBoxButton.YesNo) == MessageBoxResult.Yes;
        }

        private void ExportECRPackageHandler(object pSender, RoutedEventArgs pE)
        {
            var vm = DataContext as CashRegisterEditorVM;

            if (vm?.SelectedCashregister == null)
            {
                return;
            }

            using (var folderBrowserDialog = new FolderBrowserDialog())
            {
                if (folderBrowserDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                var folderName = folderBrowserDialog.SelectedPath;
                try
                {
                    vm.SelectedCashregister.ExportAsPackage(folderName);
                }
                catch (Exception ex)
                {
                    // Export failures are shown to the user as the exception message instead of
                    // being propagated.
                    MessageBox.Show(ex.Message);
                }
             }
         }
    }
}
