/*
 * Code-behind for the logo editor that lets the user pick a bitmap file and writes the chosen path
 * into ImagePathTextBox.
 */
using System;
using System.Windows.Controls;
using System.Windows;
using Microsoft.Win32;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Logo
{
    public partial class LogoView : UserControl
    {
        public LogoView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A cancelled dialog yields an empty string, so the text box keeps its previous path.
        /// </summary>
        private void SelectImageClick(object pSender, RoutedEventArgs pE)
        {
            String fileName = ShowImageSelection();
            if (!String.IsNullOrEmpty(fileName))
                ImagePathTextBox.Text = fileName;
        }

        private static String ShowImageSelection()
        {
            // Saved here and restored after the dialog, so any change the dialog makes to the
            // process working directory is undone.
            String dir = Environment.CurrentDirectory;
            var openFileDialog = new OpenFileDialog
            {
                FileName = "Image",
                DefaultExt = ".txt",
                Filter = "Images (.bmp)|*.bmp",
            };

            // Show Open File dialog box
            bool? result = openFileDialog.ShowDialog();
            string filename = "";

            // Process open file dialog box results
            if (result.Value)
                filename = openFileDialog.FileName;

            Environment.CurrentDirectory = dir;

            return filename;
        }
    }
}
