/*
 * Code-behind for a window where Close only closes. Cancel first clears the DriveSelectionVM's
 * selected drive and marks it canceled, and does nothing without that view model as DataContext.
 */
using System.Windows;
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Components.DriveSelection
{
	public partial class DriveSelectionDialog : Window
	{
		public DriveSelectionDialog()
		{
			InitializeComponent();
		}

		private void CloseHandler(object pSender, RoutedEventArgs pE)
		{
			Close();
		}

		private void CancelHandler(object pSender, RoutedEventArgs pE)
		{
			var vm = DataContext as DriveSelectionVM;
			if (vm == null)
			{
				return;
			}
			vm.SelectedDrive = "";
			vm.Canceled = true;
			Close();
		}
	}
}
