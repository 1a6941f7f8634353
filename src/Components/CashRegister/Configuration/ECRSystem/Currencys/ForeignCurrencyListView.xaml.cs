/*
 * Code-behind for the WPF user control that shows the foreign currency list; it only loads the
 * XAML layout through InitializeComponent.
 */
using GUI_Common_Journal.Common;
using MDMS_Common.Enum.ECRConfigurationSwitches;
using System.Windows;
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.Currencys
{
    /// <summary>
    /// Interaktionslogik für ForeignCurrencyListView.xaml
    /// </summary>
    public partial class ForeignCurrencyListView : UserControl
    {
        public ForeignCurrencyListView()
        {
            InitializeComponent();
        }
    }
}
