/*
 * Code-behind of the built-in programming panel; it only loads its markup.
 */
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Modules.CashregisterModules.CashRegisterConfigurator
{
	public partial class InternalProgrammingGUIView : UserControl
	{
		public InternalProgrammingGUIView()
		{
			this.InitializeComponent();
		}
	}
}
