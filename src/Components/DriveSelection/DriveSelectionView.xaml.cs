/*
 * Code-behind that only loads this control's XAML-defined view.
 */
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Components.DriveSelection
{
	public partial class DriveSelectionView : UserControl
	{
		public DriveSelectionView()
		{
			InitializeComponent();
		}
	}
}
