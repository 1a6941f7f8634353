using System.Windows;
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.PopUpLists
{
	/// <summary>
	/// Interaction logic for PopUpAndMacroListView.xaml
	/// </summary>
	public partial class PopUpAndMacroListView : UserControl
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="PopUpAndMacroListView"/> class.
		/// </summary>
		public PopUpAndMacroListView()
		{
			InitializeComponent();
		}


		/// <summary>
		/// Handler for the event onchange.
		/// </summary>
		/// <param name="pSender">The sender.</param>
		/// <param name="pE">The event arguments</param>
		private void PopUpListTabSelectionChangedHandler(object pSender, SelectionChangedEventArgs pE)
		{
			// SelectionChanged bubbles, so selections made inside the tab content also arrive
			// here. Only newly selected TabItems are acted on.
			if (pE.AddedItems.Count > 0)
			{
				if (pE.AddedItems[0] is TabItem lTabItem)
				{
					string lTabName = lTabItem.Name;
					if (lTabName == "PluPopUpTab")
					{
						// Index 1 is PluListTab and index 0 is FunctionListTab, in their XAML
						// order. The matching list tab is selected and shown, and the other one is
						// collapsed.
						ElementSelectionTabControl.SelectedIndex = 1;
						FunctionListTab.Visibility = Visibility.Collapsed;
						PluListTab.Visibility = Visibility.Visible;
					}
					else if (lTabName == "FunctionPopUpTab")
					{
						ElementSelectionTabControl.SelectedIndex = 0;
						FunctionListTab.Visibility = Visibility.Visible;
						PluListTab.Visibility = Visibility.Collapsed;
					}
					else if(lTabName == "MacroPopUpTab")
					{
						ElementSelectionTabControl.SelectedIndex = 0;
						FunctionListTab.Visibility = Visibility.Visible;
						PluListTab.Visibility = Visibility.Collapsed;
					}
				}
			}
		}
	}
}
