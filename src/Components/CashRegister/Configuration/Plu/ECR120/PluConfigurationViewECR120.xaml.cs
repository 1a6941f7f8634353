/*
 * Code-behind for the ECR120 PLU configuration view; it only loads the XAML layout through
 * InitializeComponent and adds no handlers of its own.
 */
using System.Windows.Controls;
using System.Windows;
using GUI_Common_Journal.Common;
using GUI_Common_Journal.Common.ListViewModel;
using MDMS_Common.Enum;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General.Department;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General.Plu;
using MDMS_GUI.ViewModel.Components.EnumSelection;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Plu.ECR120
{
    /// <summary>
    /// Interaction logic for PluConfigurationViewECR120.xaml
    /// </summary>
    public partial class PluConfigurationViewECR120 : UserControl
    {
        public PluConfigurationViewECR120()
        {
            InitializeComponent();
        }
    }
}
