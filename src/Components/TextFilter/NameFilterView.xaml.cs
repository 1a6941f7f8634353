/*
 * Code-behind that only loads this control's XAML-defined view.
 */
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Components.TextFilter
{
	public partial class NameFilterView : UserControl
	{
		public NameFilterView()
		{
			InitializeComponent();
		}
	}
}
