/*
 * Code-behind of the external programming tool panel; it only loads its markup.
 */
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Modules.CashregisterModules.CashRegisterConfigurator
{
	public partial class ExternalProgrammingToolView : UserControl
	{
		public ExternalProgrammingToolView()
		{
			this.InitializeComponent();
		}
	}
}
