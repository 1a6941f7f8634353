/*
 * Code-behind that only loads the mail support view's markup layout and adds no behaviour.
 */
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Modules.PlatformModules.Support.Mail
{
    /// <summary>
    /// Interaktionslogik für MailSupportMainView.xaml
    /// </summary>
    public partial class MailSupportMainView : UserControl
    {
        public MailSupportMainView()
        {
            InitializeComponent();
        }
    }
}
