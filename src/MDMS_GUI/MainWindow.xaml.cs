using MDMS_GUI.DataAccess;
using MDMS_GUI.ViewModel.Bootstrapper;
using MDMS_Helper_Versioning.DataTypes;

namespace MDMS_GUI
{
    /// <summary>
    /// The program's window: boots the program and shows the shell view model.
    /// </summary>
    public partial class MainWindow
    {
        public MainWindow()
        {
            InitializeComponent();
            DataContext = new BootstrapperVM().Boot(Product.Mdms);
            // Reading the theme settings selects the stored theme, which stores and applies it.
            _ = DataFacade.Instance.GetSoftwareConfiguration().ThemeSettings;
        }
    }
}
