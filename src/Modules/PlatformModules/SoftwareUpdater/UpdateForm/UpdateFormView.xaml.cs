using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Modules.PlatformModules.SoftwareUpdater.UpdateForm;

/// <summary>
/// Логика взаимодействия для UpdateFormView.xaml
/// </summary>
public partial class UpdateFormView : UserControl
{
	public UpdateFormView()
	{
		// Loads the markup layout; named elements stay null until this runs.
		this.InitializeComponent();
	}
}
