using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Departments
{
    /// <summary>
    /// Interaktionslogik für ShortDepartmentListView.xaml
    /// </summary>
    public partial class ShortDepartmentListView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ShortDepartmentListView"/> class.
        /// </summary>
        public ShortDepartmentListView()
        {
            // Loads the layout defined in XAML; this view has no logic of its own.
            InitializeComponent();
        }
    }
}
