/*
 * Code-behind for a WPF user control; the constructor only loads the layout declared in its XAML.
 */
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Modules.PlatformModules.ECRLoader.LoaderWizard.Elements.SerialNumberInput
{
    /// <summary>
    /// Interaction logic for SerialNumberInputView.xaml
    /// </summary>
    public partial class SerialNumberInputView : UserControl
    {
        public SerialNumberInputView()
        {
            // Markup-named elements exist only after this call.
            InitializeComponent();
        }
    }
}
