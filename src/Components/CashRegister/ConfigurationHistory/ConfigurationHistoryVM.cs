/*
 * Wraps a configuration history DTO for display: its Configs are copied into an observable list
 * and the entry with the newest CreationDate becomes the selection during construction. Every
 * assignment to SelectedConfiguration raises a property-change notification and then
 * SelectedConfigurationChanged with the new item. Handlers attached after construction therefore
 * miss the initial selection. The Add overloads append to the list without changing the selection.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using MDMS_Common.DTO.ConfigurationTypes;
using MDMS_GUI.ViewModel.Common;

namespace MDMS_GUI.ViewModel.Components.CashRegister.ConfigurationHistory
{
	public class ConfigurationHistoryVM : AGenericVM<ConfigurationHistoryDTO>
	{
		public bool ConfigurationHistoryLoaded
		{
			// The getter below never returns null, so this is only a count check and gives the
			// same answer as IsLoaded.
			get { return this.ConfigurationHistory.Count > 0; }
		}

		public ConfigurationHistoryVM(ConfigurationHistoryDTO pDto)
		{
			this.SetValues(pDto);
		}

		#region Events
		public delegate void SelectedConfigurationChangedEvent(object pSender, SelectedConfigurationChangedEventArgs pArgs);

		public class SelectedConfigurationChangedEventArgs
		{
			public ECRConfigurationDTO NewItem;
		}

		public event SelectedConfigurationChangedEvent SelectedConfigurationChanged;

		public void OnSelectedConfigurationChanged(SelectedConfigurationChangedEventArgs pPargs)
		{
			if (this.SelectedConfigurationChanged != null)
			{
				SelectedConfigurationChanged(this, pPargs);
			}
		}
		#endregion

		#region Properties
		private ObservableCollection<ECRConfigurationDTO> mConfigurationHistory;

		public ObservableCollection<ECRConfigurationDTO> ConfigurationHistory
		{
			get
			{
				// Created on first read so that SetValues and Add can append before any list is
				// assigned. If null is assigned through the setter, the next read replaces it with
				// a new empty list and raises no notification.
				if (this.mConfigurationHistory == null)
				{
					this.mConfigurationHistory = new ObservableCollection<ECRConfigurationDTO>();
				}
				return this.mConfigurationHistory;
			}
			set
			{
				mConfigurationHistory = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ConfigurationHistory"));
			}
		}

		private ECRConfigurationDTO mSelectedConfiguration;

		public ECRConfigurationDTO SelectedConfiguration
		{
			get { return mSelectedConfiguration; }
			set
			{
				mSelectedConfiguration = value;
				OnPropertyChanged(new PropertyChangedEventArgs("SelectedConfiguration"));
				// Raised on every set, even when the same item is assigned again, and only after
				// the property-change notification.
				OnSelectedConfigurationChanged(new SelectedConfigurationChangedEventArgs() { 
					NewItem = value
				});
			}
		}
		public bool IsLoaded
		{
			get
			{
				return ((this.ConfigurationHistory != null) && (this.ConfigurationHistory.Count > 0));
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// Scans linearly and keeps the first item whose CreationDate is strictly greater, so ties
		/// keep the earlier entry. For example, dates ordered 3, 7, 7 return the second entry.
		/// </summary>
		private ECRConfigurationDTO GetLatest()
		{
			ObservableCollection<ECRConfigurationDTO> collection = this.ConfigurationHistory;
			if ((collection == null) || collection.Count < 1)
			{
				throw new ArgumentException("There are not configurations in list");
			}
			ECRConfigurationDTO Latest = collection[0];
			foreach (ECRConfigurationDTO current in collection)
			{
				if (current.CreationDate > Latest.CreationDate)
				{
					Latest = current;
				}
			}
			return Latest;
		}

		private void SelectLastConfigurationInHistory()
		{
			this.SelectedConfiguration = this.GetLatest();
		}
		#endregion

		#region AGenericVM
		public override ConfigurationHistoryDTO ToDataTransferObject()
		{
			return this.Model;
		}

		protected sealed override void SetValues(ConfigurationHistoryDTO pDto)
		{
			this.Model = pDto;
			// A null Configs leaves the list empty and nothing selected. A non-null but empty
			// Configs makes GetLatest throw ArgumentException out of the constructor. Items are
			// appended to whatever the list already holds.
			if (pDto.Configs != null)
			{
				
				foreach (ECRConfigurationDTO current in pDto.Configs)
				{
					this.ConfigurationHistory.Add(current);
				}
				this.SelectLastConfigurationInHistory();
			}
		}
		#endregion
		#region Wrapper
		public void Add(ECRConfigurationDTO pConfig)
		{
			this.ConfigurationHistory.Add(pConfig);
		}

		public void Add(Configuration.ECRConfigurationVM pConfig)
		{
			// Only the wrapped DTO is stored, not the view model itself.
			this.Add(pConfig.Model);
		}
		#endregion 
	}
}
