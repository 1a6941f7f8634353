/*
 * Code-behind of the documents module's screen; it only loads its markup.
 */
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Modules.CashregisterModules.Document
{
	public partial class MainView : UserControl
    {
		public MainView()
		{
			this.InitializeComponent();
		}
	}
}
