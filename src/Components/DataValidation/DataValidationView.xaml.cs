/*
 * Code-behind for a user control whose two mouse handlers switch the ShowMessages flag on the
 * DataValidationVM set as its DataContext, so the view changes through binding rather than by
 * touching elements directly.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace MDMS_GUI.ViewModel.Components.DataValidation
{
    /// <summary>
    /// Interaction logic for DataValidationView.xaml
    /// </summary>
    public partial class DataValidationView : UserControl
    {
        public DataValidationView()
        {
            InitializeComponent();
        }
        #region "button state handler"

        private void ShowMessagesHandler(object pSender, MouseEventArgs pE)
        {
            DataValidationVM lViewModel = this.DataContext as DataValidationVM;

            // DataContext may be unset or of another type; the as-cast then yields null and the
            // handler does nothing instead of throwing.
            if (lViewModel == null)
            {
                return;
            }
            lViewModel.ShowMessages = true;
        }

        private void CloseMessagesHandler(object pSender, MouseEventArgs pE)
        {
            DataValidationVM lViewModel = this.DataContext as DataValidationVM;

            if (lViewModel == null)
            {
                return;
            }
            lViewModel.ShowMessages = false;
        }



        #endregion
    }
}
