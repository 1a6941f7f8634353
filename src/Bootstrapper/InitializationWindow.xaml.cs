namespace MDMS_GUI.ViewModel.Bootstrapper
{
    /// <summary>
    /// Shows the bootstrapper's messages while the program starts.
    /// </summary>
    public partial class InitializationWindow
    {
        public InitializationWindow()
        {
            InitializeComponent();
        }
    }
}
