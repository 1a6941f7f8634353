using System;
using System.Windows;
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration
{
	/// <summary>
	/// Interaction Logic for the 120 cashregister configurator
	/// </summary>
	public partial class CashRegisterConfigurator120 : UserControl
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="CashRegisterConfigurator120"/> class.
		/// </summary>
		public CashRegisterConfigurator120()
		{
			InitializeComponent();
		}


		/// <summary>
		/// Handler for the select image click event
		/// </summary>
		/// <param name="pSender">The sender.</param>
		/// <param name="pE">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
		private void SelectImageClick(object pSender, RoutedEventArgs pE)
		{
			// The file dialog can change the process working directory. It is restored so that
			// relative paths used elsewhere keep resolving as before.
			string lOldWorkingDir = Environment.CurrentDirectory;
			string lNewFilePath = ShowImageSelection();
			Environment.CurrentDirectory = lOldWorkingDir;

			// A cancelled dialog yields an empty string, which leaves the box unchanged.
			if (!String.IsNullOrEmpty(lNewFilePath))
				ImagePathTextBox.Text = lNewFilePath;
		}


		/// <summary>
		/// Shows the image selection.
		/// </summary>
		/// <returns>The file path of a selected image or an empty string if nothing was selected</returns>
		private static string ShowImageSelection()
		{	// Create OpenFileDialog 
			Microsoft.Win32.OpenFileDialog lDlg = new Microsoft.Win32.OpenFileDialog();

			// Set filter for file extension and default file extension 
			lDlg.FileName = "Image";
			lDlg.DefaultExt = ".txt";
			lDlg.Filter = "Images (.bmp)|*.bmp";

			bool lResult = lDlg.ShowDialog().Value;
			string lFilePath = "";

			// Only a true dialog result returns a path. Otherwise the empty string is kept.
			if (lResult == true)
			{
				lFilePath = lDlg.FileName;
			}
			return lFilePath;
		}
	}
}
