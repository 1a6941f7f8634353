/*
 * Code-behind that switches ExpanderColumn between 250 and 50 pixels on each menu double-click,
 * using a flag to track the current width.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;


namespace MDMS_GUI.ViewModel.Layout
{
	public partial class Layout1 : UserControl
	{
		#region Attributes

		/// <summary>
		/// False at start, so the first double-click narrows the column to 50 and the next widens
		/// it to 250.
		/// </summary>
		private bool mClosedExpanderColumn;

		#endregion
		public Layout1()
		{
			InitializeComponent();
		}

		private void MenuDoubleClickHandler(object pSender, MouseButtonEventArgs pE)
		{
			ExpanderColumn.Width = mClosedExpanderColumn ? new GridLength(250) : new GridLength(50);
			mClosedExpanderColumn = !mClosedExpanderColumn;
		}
	}
}
