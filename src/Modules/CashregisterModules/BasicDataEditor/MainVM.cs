/*
 * View model for the module that edits the base data and customer data of the selected cash
 * register. The constructor registers the module with its view, German caption, description and
 * icon. Init copies the owner's selected register's CashregisterBaseData and CustomerData into
 * BaseData and Customers, whose setters raise change notifications so the view rebinds.
 * SetIsUseable enables the module only while SelectedCashregister is set.
 */
using MDMS_Common.Enum;
using MDMS_GUI.ViewModel.Components.CashRegister;
using MDMS_GUI.ViewModel.Components.CashRegister.CustomerData;
using MDMS_GUI.ViewModel.Components.CashRegister.ECRBaseData;
using MDMS_GUI.ViewModel.Modules.Common;

namespace MDMS_GUI.ViewModel.Modules.CashregisterModules.BasicDataEditor
{
	public class MainVM : ACashregisterModule
	{
		#region Constructor

		public MainVM(ViewModel.MainVM pOwner)
			: base(MDMS_Common.Enum.SoftwareSwitches.Module.BasicDataEditor, new MainView(), pOwner)
		{
			SetCaption("Stammdaten editieren", false);
			SetDescription("Ändert die Stammdaten dieser Kasse", false);
			IconPath = "pack://application:,,,/Image/System-01.png";
		}

		#endregion

		#region Interface Implementation

		public override void Init(bool pForceInitialization = false)
		{
			// With no owner or no selected register, Init returns early and BaseData and Customers
			// keep their previous values.
			if (Owner == null)
			{
				return;
			}
			var register = Owner.GetSelectedCashregister();
			if (register == null)
			{
				return;
			}
			BaseData = register.CashregisterBaseData;
			Customers = register.CustomerData;
		}

		public override void SetIsUseable()
		{
			SetIsUseable(SelectedCashregister != null, "keine Kasse ausgewählt");
		}

		#endregion

		#region Properties


		private CashregisterBaseDataVM mBaseData;
		public CashregisterBaseDataVM BaseData
		{
			get { return mBaseData; }
			set
			{
				mBaseData = value;
				ThrowPropertyChangedEvent("BaseData");
			}
		}


		private CustomerDataListVM mCustomers;
		public CustomerDataListVM Customers
		{
			get { return mCustomers; }
			set
			{
				mCustomers = value;
				ThrowPropertyChangedEvent("Customers");
			}
		}


		#endregion
	}
}
