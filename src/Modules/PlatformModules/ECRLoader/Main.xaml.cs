using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Modules.PlatformModules.ECRLoader
{
    /// <summary>
    /// View of the register loader module (ECRLoaderVM): the active step of its wizard.
    /// </summary>
    public partial class Main : UserControl
    {
        public Main()
        {
            InitializeComponent();
        }
    }
}
