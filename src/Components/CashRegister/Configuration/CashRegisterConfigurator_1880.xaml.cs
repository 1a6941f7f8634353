using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;

// Platz für weitere using Direktiven

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration
{
    /// <summary>
    /// Logik für CashRegisterConfigurator_1880.xaml
    /// </summary>
    public partial class CashRegisterConfigurator1880 : UserControl
    {
        public CashRegisterConfigurator1880()
        {
            InitializeComponent();
        }

        private void SelectImageClick(object pSender, RoutedEventArgs pE)
        {
            // The file dialog may change the process working directory. It is saved and restored
            // so that later relative paths still resolve as before.
            var lAktuellerOrdner = System.Environment.CurrentDirectory;
            var lDateiPfad = ShowImageSelection();
            System.Environment.CurrentDirectory = lAktuellerOrdner;
            if (!string.IsNullOrEmpty(lDateiPfad))
                ImagePathTextBox.Text = lDateiPfad;
        }

        private void SelectFooterClicked(object pSender, RoutedEventArgs pE)
        {
            var lDateiPfad = ShowImageSelection();
            if (!string.IsNullOrEmpty(lDateiPfad))
                FooterImagePathTextBox.Text = lDateiPfad;
        }

        /// <summary>
        /// Lets the user pick a .bmp file. Returns its full path, or an empty string when the
        /// dialog is cancelled; the caller then leaves its text box unchanged.
        /// </summary>
        private static string ShowImageSelection()
        {
            var lDialog = new OpenFileDialog();
            lDialog.FileName = "Image";
            lDialog.DefaultExt = ".txt";
            lDialog.Filter = "Images (.bmp)|*.bmp";
            var isPathAdded = lDialog.ShowDialog();
            var lDateiPfad = "";

            if (isPathAdded.Value)
            {
                lDateiPfad = lDialog.FileName;
            }

            return lDateiPfad;
        }
    }
}
