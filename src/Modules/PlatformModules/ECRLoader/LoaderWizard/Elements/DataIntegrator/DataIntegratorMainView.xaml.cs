using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Modules.PlatformModules.ECRLoader.LoaderWizard.Elements.DataIntegrator
{
    /// <summary>
    /// View of the last step, which stores the loaded data (DataIntegratorVM).
    /// </summary>
    public partial class DataIntegratorMainView : UserControl
    {
        public DataIntegratorMainView()
        {
            InitializeComponent();
        }
    }
}
