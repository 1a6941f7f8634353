/*
 * Code-behind that only loads this control's XAML-defined view.
 */
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Layout
{
	public partial class Layout2 : UserControl
	{
		public Layout2()
		{
			InitializeComponent();
		}
	}
}
