/*
 * Code-behind of the main screen's XAML user control. Its constructor only loads the markup
 * through InitializeComponent, and the main screen module creates it as its view.
 */
using MDMS_GUI.DataAccess;
using MDMS_GUI.ViewModel.Common;

using System.Windows;
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Modules.PlatformModules.MainScreen
{
    /// <summary>
    /// Interaction Logic for MainScreenView.xaml
    /// </summary>
    public partial class MainScreenView : UserControl
    {
        #region Constructor
        public MainScreenView()
        {
            InitializeComponent();
        }
        #endregion Constructor
    }
}
