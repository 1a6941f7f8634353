using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Modules.PlatformModules.ECRLoader.LoaderWizard.Elements.IntegratorInExistingCashregister
{
    /// <summary>
    /// View of the step that takes the data into a new or an existing register (IngegratorVM).
    /// </summary>
    public partial class IntegratorView : UserControl
    {
        public IntegratorView()
        {
            InitializeComponent();
        }
    }
}
