using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Bootstrapper
{
    /// <summary>
    /// Interaction logic for BootstrapperView.xaml
    /// </summary>
    public partial class BootstrapperView
    {
        public BootstrapperView()
        {
            // Must run before MessageList is used, since it creates the controls declared in the
            // XAML.
            InitializeComponent();
        }
    }
}
