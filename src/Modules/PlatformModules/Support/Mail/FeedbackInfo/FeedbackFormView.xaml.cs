/*
 * Code-behind for the feedback form that shows the register selector row only when the chosen
 * feedback type is a journal reload request, and hides it for every other type.
 */
using System.Windows;
using System.Windows.Controls;
using MDMS_Common.Enum;
using MDMS_GUI.ViewModel.Common;

namespace MDMS_GUI.ViewModel.Modules.PlatformModules.Support.Mail.FeedbackInfo
{
    /// <summary>
    /// Interaktionslogik für FeedbackFormView.xaml
    /// </summary>
    public partial class FeedbackFormView : UserControl
    {
        public FeedbackFormView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Does nothing unless the DataContext is a MailSupportVM, since it reads that view model's
        /// selected feedback type.
        /// </summary>
        private void FeedBacktypeChanged(object pSender, SelectionChangedEventArgs pE)
        {
            MailSupportVM mailSupport = DataContext as MailSupportVM;

            if (mailSupport == null)
            {
                return;
            }

            // Height 0 collapses the selector row; a height of 25 shows it.
            if (mailSupport.FeedbackInformation.FeedbackTypeEnum.GetEnum() != SoftwareSwitches.FeedbackType.RequestJournalReload)
            {
                ECRSelectorRow.Height = new GridLength(0);
            }
            else
            {
                ECRSelectorRow.Height = new GridLength(25);
            }
        }
    }
}
