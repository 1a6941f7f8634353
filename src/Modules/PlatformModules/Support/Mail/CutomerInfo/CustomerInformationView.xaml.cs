/*
 * Code-behind that only loads the customer information form's markup layout and adds no behaviour.
 */
using System.Windows.Controls;
using MDMS_GUI.ViewModel.Common;

namespace MDMS_GUI.ViewModel.Modules.PlatformModules.Support.Mail.CutomerInfo
{
    /// <summary>
    /// Interaktionslogik für CustomerInformationView.xaml
    /// </summary>
    public partial class CustomerInformationView : UserControl
    {
        public CustomerInformationView()
        {
            InitializeComponent();
        }
    }
}
