/*
 * Wraps a LoadConfigurationParameter for editing. The user picks a configuration source, a result
 * limit and, for local loads, a cash register, and ToDataTransferObject copies those choices into
 * the model. Each selection is built lazily on first read. The register list is filled from the
 * main menu's cash register browser, reached through three levels of Owner. Choosing CurrentValue
 * as the source hides the register list, and choosing Local shows it.
 */
using System.Collections.Generic;
using GUI_Common_Journal.Common;
using GUI_Common_Journal.Common.EnumSelection;
using MDMS_Core.Service.Configuration;
using MDMS_GUI.ViewModel.Components.CashRegister;
using MDMS_GUI.ViewModel.Components.CashRegister.List;
using MDMS_GUI.ViewModel.Components.CashRegisterBrowser;
using MDMS_GUI.ViewModel.Components.NumberSelection;


namespace MDMS_GUI.ViewModel.Modules.CashregisterModules.CashRegisterConfigurator.ConfigurationManager.Para
{
	public class LoadConfigurationParameterVM : MDMS_GUI.ViewModel.Common.ABaseVM, IConvertableViewModel<LoadConfigurationParameter>
	{


		#region Constructor

		public LoadConfigurationParameterVM(LoadConfigurationParameter pModel, ConfigurationManagerVM pOwner)
		{
			Owner = pOwner;
			SetValues(pModel);
		}

		#endregion

		#region Property

		private ConfigurationManagerVM Owner { get; set; }

		private EnumSelectionVM<ConfigurationSource> mSourceSelection;
		public EnumSelectionVM<ConfigurationSource> SourceSelection
		{
			get
			{
				if (mSourceSelection == null)
				{
					// Created with Local preselected; the handler is attached only to this
					// instance, not to one assigned through the setter.
					mSourceSelection = new EnumSelectionVM<ConfigurationSource>(ConfigurationSource.Local);
					mSourceSelection.SelectedItemChanged += SelectedSourceChangedHandler;
				}
				return mSourceSelection;
			}
			set
			{
				mSourceSelection = value;
				ThrowPropertyChangedEvent("SourceSelection");
			}
		}

		private NumberSelectionVM mMaxResultsSelection;

		public NumberSelectionVM MaxResultsSelection
		{
			get
			{
				if (mMaxResultsSelection == null)
				{
					// Offers 1, 10, 20 or 50 results with 20 preselected, the same value
					// ToDataTransferObject uses when no selection exists.
					mMaxResultsSelection = new NumberSelectionVM(new List<int> { 1, 10, 20, 50 }, 20);
				}
				return mMaxResultsSelection;
			}
			set
			{
				mMaxResultsSelection = value;
				ThrowPropertyChangedEvent("MaxResultsSelection");
			}
		}

		private CashregisterListVM mCashregisterSelection;

		public CashregisterListVM CashregisterSelection
		{
			get
			{
				if (mCashregisterSelection == null)
				{
					mCashregisterSelection = new CashregisterListVM();
					// The list is filled only when first built while the source is Local; later
					// source changes just toggle its visibility.
					if (SourceSelection != null && SourceSelection.GetEnum() == ConfigurationSource.Local)
					{
						var localRegisters = GetLocalCashregister();
						if (localRegisters != null && localRegisters.Items != null)
						{
							foreach (var item in localRegisters.Items)
							{
								// Skips any entry with a missing link down to Metadata, and any
								// register not programmable via the internal GUI.
								if (item == null)
								{
									continue;
								}
								if (item.Model == null)
								{
									continue;
								}
								if (item.Model.CashregisterModel == null)
								{
									continue;
								}
								if (item.Model.CashregisterModel.Metadata == null)
								{
									continue;
								}
								if (!item.Model.CashregisterModel.Metadata.IsProgrammableViaInteralGUI)
								{
									continue;
								}
								mCashregisterSelection.Add(item);
								// Reapplied after each added register, so the list preselects
								// whatever register the browser currently has selected.
								mCashregisterSelection.SelectedItem = GetSelectedCashregister();
							}
						}
					}
				}
				return mCashregisterSelection;
			}
			set
			{
				mCashregisterSelection = value;
				ThrowPropertyChangedEvent("CashregisterSelection");
			}
		}

		private void SelectedSourceChangedHandler(object pPsender, GUI_Common_Journal.Common.ListViewModel.ListVM<ConfigurationSource>.SelectedItemChangedEventArgs pPargs)
		{

			if (pPargs == null)
			{
				return;
			}
			// Reading CashregisterSelection here builds and fills the list if it does not exist
			// yet.
			if (CashregisterSelection == null)
			{
				return;
			}


			// Any source other than CurrentValue or Local leaves the list's visibility unchanged.
			if (pPargs.NewItem == ConfigurationSource.CurrentValue)
			{
				CashregisterSelection.SetInvisible();
				return;
			}

			if (pPargs.NewItem == ConfigurationSource.Local)
			{
				CashregisterSelection.SetVisible(true);
				return;
			}
		}

		#endregion

		#region Methods

		private CashRegisterVM GetSelectedCashregister()
		{
			var browser = GetCashregisterBrowser();
			if (browser == null)
			{
				return null;
			}
			return browser.GetSelectedRegister();
		}

		private CashregisterListVM GetLocalCashregister()
		{
			var browser = GetCashregisterBrowser();
			if (browser == null)
			{
				return null;
			}
			if (browser.LocalCashregister == null)
			{
				return null;
			}
			return browser.LocalCashregister.Cashregister;

		}

		private CashRegisterBrowserVM GetCashregisterBrowser()
		{
			// Any null link in the chain Owner, Owner.Owner, Owner.Owner.Owner, MainMenu yields
			// null, which the callers turn into no selected register or no local registers.
			if (Owner == null)
			{
				return null;
			}
			if (Owner.Owner == null)
			{
				return null;
			}
			if (Owner.Owner.Owner == null)
			{
				return null;
			}
			if (Owner.Owner.Owner.MainMenu == null)
			{
				return null;
			}
			if (Owner.Owner.Owner.MainMenu.CashRegisterBrowser == null)
			{
				return null;
			}
			return Owner.Owner.Owner.MainMenu.CashRegisterBrowser;
		}

		#endregion

		#region IConvertableViewModel implementation

		public LoadConfigurationParameter Model { get; set; }

		public void SetValues(LoadConfigurationParameter pModel)
		{
			if (pModel == null)
			{
				// A null model is replaced by a new one, so Model is non-null after construction.
				pModel = new LoadConfigurationParameter();
			}
			Model = pModel;
		}

		public LoadConfigurationParameter ToDataTransferObject()
		{
			if (Model == null)
			{
				Model = new LoadConfigurationParameter();
			}
			// Fallback used only if MaxResultsSelection is null; otherwise overwritten below.
			Model.MaxResults = 20;

			if (Owner != null)
			{
				if (Owner.Owner != null)
				{
					if (Owner.Owner.SelectedCashregister != null)
					{
						// The owner's selected register is only a fallback; a selected item in
						// CashregisterSelection replaces it below. Example: the owner has register
						// A selected and the user picks B in the list, so the model gets B.
						Model.CashRegister = Owner.Owner.SelectedCashregister.Model;
					}
				}
			}

			// These getters build their selections on demand, so they are null here only if a
			// setter assigned null.
			if (SourceSelection != null)
			{
				Model.ConfigurationSource = SourceSelection.GetEnum();
			}

			if (MaxResultsSelection != null)
			{
				Model.MaxResults = MaxResultsSelection.SelectedNumber;
			}

			if (CashregisterSelection != null)
			{
				if (CashregisterSelection.SelectedItem != null)
				{
					if (CashregisterSelection.SelectedItem.Model != null)
					{
						Model.CashRegister = CashregisterSelection.SelectedItem.Model;
					}
				}
			}

			return Model;
		}

		#endregion
	}
}
