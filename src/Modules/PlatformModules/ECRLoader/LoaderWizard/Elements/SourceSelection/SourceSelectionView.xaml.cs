/*
 * Code-behind for a WPF user control; the constructor only loads the layout declared in its XAML.
 */
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Modules.PlatformModules.ECRLoader.LoaderWizard.Elements.SourceSelection
{
    /// <summary>
    /// Interaction logic for SourceSelectionView.xaml
    /// </summary>
    public partial class SourceSelectionView : UserControl
    {
        public SourceSelectionView()
        {
            // Markup-named elements exist only after this call.
            InitializeComponent();
        }
    }
}
