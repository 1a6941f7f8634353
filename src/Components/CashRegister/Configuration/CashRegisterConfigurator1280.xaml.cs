/*
 * Code-behind for a configurator form that lets the user pick a header image and a footer image
 * through a file dialog, filling the matching text box with the chosen path.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration
{
    public partial class CashRegisterConfigurator1280
    {
        public CashRegisterConfigurator1280()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Cancelling the dialog yields an empty string, which leaves the text box unchanged.
        /// </summary>
        private void SelectImageClick(object pSender, RoutedEventArgs pE)
        {
            string path = ShowImageSelection();
            if (!String.IsNullOrEmpty(path))
                ImagePathTextBox.Text = path;
        }

        private void SelectFooterClicked(object pSender, RoutedEventArgs pE)
        {
            string path = ShowImageSelection();
            if (!String.IsNullOrEmpty(path))
                FooterImagePathTextBox.Text = path;
        }

        /// <summary>
        /// Opens a modal dialog restricted to .bmp files and returns the chosen path, or an empty
        /// string when the dialog is cancelled.
        /// </summary>
        private static string ShowImageSelection()
        {
            // The process working directory is saved here and restored below because the file
            // dialog can change it while browsing.
            string currentDirectory = Environment.CurrentDirectory;
            OpenFileDialog openFileDlg = new OpenFileDialog();
            openFileDlg.FileName = "Image";
            openFileDlg.DefaultExt = ".txt";
            openFileDlg.Filter = "Images (.bmp)|*.bmp";
            bool? result = openFileDlg.ShowDialog();
            string path = "";
            // ShowDialog returns true only when a file was confirmed.
            if (result.Value)
            {
                path = openFileDlg.FileName;
            }
            Environment.CurrentDirectory = currentDirectory;
            return path;
        }
    }
}
