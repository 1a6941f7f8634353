/*
 * Code-behind for a text-entry window. Apply and Cancel both close the window and record the
 * choice in Result. The text-changed handler disables Apply whenever the Value box is empty.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Components.Dialogs
{
	public partial class StringDialog : Window
	{
		public StringDialog()
		{
			InitializeComponent();
		}

		public Boolean Result;

		private void CancelClicked(Object pSender, RoutedEventArgs pE)
		{
			Result = false;
			Close();
		}

		private void ApplyClicked(Object pSender, RoutedEventArgs pE)
		{
			Result = true;
			Close();
		}

		private void ValueChangedHandler(object pSender, TextChangedEventArgs pE)
		{
			// Either control can still be null if the event fires while InitializeComponent is
			// loading the XAML.
			if (ApplyButton == null)
			{
				return;
			}
			if (Value == null)
			{
				return;
			}
			if (string.IsNullOrEmpty(Value.Text))
			{
				ApplyButton.IsEnabled = false;
				return;
			}
			ApplyButton.IsEnabled = true;
		}
	}
}
