using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Modules.PlatformModules.DataLoader
{
    /// <summary>
    /// View of the data loader module (DataLoaderVM).
    /// </summary>
    public partial class DataLoaderView : UserControl
    {
        public DataLoaderView()
        {
            InitializeComponent();
        }
    }
}
