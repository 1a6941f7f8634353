using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Components.NumberSelection
{
    /// <summary>
    /// A combo box over a NumberSelectionVM: its numbers, the selected one and its tool tip.
    /// </summary>
    public partial class NumberSelectionComboBoxView : UserControl
    {
        public NumberSelectionComboBoxView()
        {
            InitializeComponent();
        }
    }
}
