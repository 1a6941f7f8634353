using GUI_Common_Journal.Common.ListViewModel;
using MDMS_Common.DTO.Configuration;
using System.Collections.Generic;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration
{


	/// <summary>
	/// VM to process a List of cashregister configurations
	/// </summary>
	public class CashregisterConfigurationListVM : ListVM<CashregisterConfigurationVM>, GUI_Common_Journal.Common.IConvertableViewModel<MDMS_Common.DTO.Configuration.CashregisterConfigurationList>
	{
		#region Properties
		/// <summary>
		/// Gets or sets the owner.
		/// </summary>
		/// <value>The owner.</value>
		public  CashRegisterVM Owner
		{
			get;
			set;
		}
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="CashregisterConfigurationListVM"/> class.
		/// </summary>
		/// <param name="pModel">The model.</param>
		/// <param name="pOwner">The owner.</param>
		public CashregisterConfigurationListVM(CashregisterConfigurationList pModel, CashRegisterVM pOwner)
		{
			// Owner must be set before SetValues, because Add passes it to every item view model
			// created there.
			Owner = pOwner;
			SetValues(pModel);
		}
		#endregion

		#region Method
		/// <summary>
		/// Gets the latest configuration in list
		/// </summary>
		/// <returns>
		/// The latest configuration, or null if nothing was found
		/// </returns>
		private CashregisterConfigurationVM GetLatest()
		{
			// This picks the item with the greatest Model.CreationDate and skips null items or
			// models. The comparison is strict, so on a tie the earlier item wins: times 10, 30,
			// 30 select the second item. An empty list yields null.
			CashregisterConfigurationVM lResult = null;


			if (Items != null)
			{
				foreach (CashregisterConfigurationVM lConfig in Items)
				{
					if (lConfig != null && lConfig.Model != null)
					{
						if(lResult == null)
						{
							lResult = lConfig;
						}
						else
						{
							if(lResult.Model != null && 
								lResult.Model.CreationDate < lConfig.Model.CreationDate)
							{
								lResult = lConfig;
							}
						}
					}
				}
			}

			return lResult;
		}

		/// <summary>
		/// Selects the more recend config in list
		/// </summary>
		private void SelectLast()
		{
			// A null result from GetLatest clears the selection.
			SelectedItem = GetLatest();
		}
		#endregion

		#region IConvertableViewModel Members
		/// <summary>
		/// Converts to DataTransferObject
		/// </summary>
		/// <returns>
		/// The equivalent DataTransferObject
		/// </returns>
		public MDMS_Common.DTO.Configuration.CashregisterConfigurationList ToDataTransferObject()
		{
			return Model;
		}

		/// <summary>
		/// Gets or sets the model.
		/// </summary>
		/// <value>The model.</value>
		public MDMS_Common.DTO.Configuration.CashregisterConfigurationList Model
		{
			get;
			set;
		}

		/// <summary>
		/// Sets the values.
		/// </summary>
		/// <param name="pModel">The model.</param>
		public void SetValues(CashregisterConfigurationList pModel)
		{
			if(pModel == null)
			{
				pModel = new CashregisterConfigurationList();
			}
			Model = pModel;
			// Selection runs only after every DTO has been wrapped by Add, so the newest item in
			// the whole list is chosen.
			foreach(MDMS_Common.DTO.Configuration.CashregisterConfiguration lConfig in (List<CashregisterConfiguration>)pModel)
			{
				Add(lConfig);
			}

			SelectLast();
		}

		/// <summary>
		/// Adds the specified p configuration.
		/// </summary>
		/// <param name="pConfig">The p configuration.</param>
		public void Add(MDMS_Common.DTO.Configuration.CashregisterConfiguration pConfig)
		{
			// Every item view model shares this list's Owner.
			base.Add(new CashregisterConfigurationVM(pConfig, Owner));
		}
		#endregion
	}

}
