/*
 * Backs the data-loader platform module, offering a loader wizard and a message that warns when no
 * cash registers are available. The constructor binds to the main menu's shared register
 * collection and recomputes the message whenever it changes. Init swaps in a fresh wizard.
 */
using System.Collections.ObjectModel;
using MDMS_Common.Enum;
using MDMS_GUI.ViewModel.Components.CashRegister;
using MDMS_GUI.ViewModel.Modules.Common;
using MDMS_GUI.ViewModel.Modules.PlatformModules.ECRLoader.LoaderWizard;
using MDMS_GUI.LanguageManager;
using System.Collections.Specialized;

namespace MDMS_GUI.ViewModel.Modules.PlatformModules.ECRLoader
{
	public class ECRLoaderVM : APlatformModule
	{
		#region Properties

		private ObservableCollection<ElectronicCashRegisterVM> AvailableRegister { get; set; }
		#region Wizard
		private ECRLoaderWizardVM mWizard;
		/// <summary>
		/// Created lazily on first read without raising PropertyChanged; only the setter notifies
		/// bindings.
		/// </summary>
		public ECRLoaderWizardVM Wizard 
		{
			get
			{
				if (mWizard == null)
				{
					mWizard = new ECRLoaderWizardVM(this);
				}
				return mWizard;
			}
			set
			{
				mWizard = value;
				ThrowPropertyChangedEvent("Wizard");
			}
		}
		#endregion
		#endregion

		#region Constructors

		public ECRLoaderVM(MainVM pOwner) : base(SoftwareSwitches.Module.Dataloader, new Main(), pOwner)
		{
			SetCaption("Module_Dataloader_Caption", true);
			SetDescription("Module_Dataloader_Description", true);
			IconPath = "pack://application:,,,/Image/Senden-Empfangen-01.png";
			AvailableRegister = Owner.MainMenu.CashRegisterBrowser.Registers;
			// The collection is the browser's own instance, so adding or removing registers there
			// refreshes the message here.
			AvailableRegister.CollectionChanged += AvailableCashregisterChanged;
			SetModuleMessage();
		}
		#endregion

		#region Methods
		public override void Init(bool pForceInitialization = false)
		{
			Wizard = new ECRLoaderWizardVM(this);
		}

		private void SetModuleMessage()
		{
			string noEcrMessage = LanguageManager.LanguageManager.GetValueByName("ECRLoader_NoECRMessage");
			// Zero registers yields the localized warning; one or more clears it.
			Message = (AvailableRegister.Count < 1) ? noEcrMessage : string.Empty;
		}

		private void AvailableCashregisterChanged(object pSender, NotifyCollectionChangedEventArgs pE)
		{
			SetModuleMessage();
		}
		#endregion
	}
}
