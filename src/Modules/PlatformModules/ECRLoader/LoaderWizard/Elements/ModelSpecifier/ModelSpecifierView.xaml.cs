using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Modules.PlatformModules.ECRLoader.LoaderWizard.Elements.ModelSpecifier
{
    /// <summary>
    /// View of the model step (ModelSpecifierVM).
    /// </summary>
    public partial class ModelSpecifierView : UserControl
    {
        public ModelSpecifierView()
        {
            InitializeComponent();
        }
    }
}
