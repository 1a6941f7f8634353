/*
 * Code-behind of the configurator's main screen, which CashRegisterConfiguratorVM passes to its
 * base class; it only loads its markup.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using MDMS_GUI.ViewModel.Common;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration;

namespace MDMS_GUI.ViewModel.Modules.CashregisterModules.CashRegisterConfigurator
{
	public partial class Main : UserControl
	{
		public Main()
		{
			this.InitializeComponent();
		}
    }
}
