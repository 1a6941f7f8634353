using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Manufacturer.ECRModel
{
    /// <summary>
    /// KeyboardTypeListView.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class KeyboardTypeListView : UserControl
    {
        public KeyboardTypeListView()
        {
            // Loads the markup layout; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
