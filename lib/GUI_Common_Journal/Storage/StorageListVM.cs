using System.ComponentModel;
using System.Linq;
using Common_Journal.Storage.General;
using GUI_Common_Journal.Common;
using GUI_Common_Journal.Common.ListViewModel;

namespace GUI_Common_Journal.Storage
{
    /// <summary>
    /// A list of storages with one selected.
    /// </summary>
    public class StorageListVM : ListVM<AStorageVM>, IConvertableViewModel<StorageList>
    {
        #region Con-Decon-structur
        public StorageListVM(StorageList pModel)
        {
            SetValues(pModel);
        }
        #endregion

        #region Properties
        public StorageList Model { get; set; }

        /// <summary>
        /// True while a storage is selected.
        /// </summary>
        public new bool AnyItemSelected
        {
            get { return SelectedItem != null; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Fills the list anew with the storages of pModel; the selection is cleared.
        /// </summary>
        public void SetValues(StorageList pModel)
        {
            Model = pModel ?? new StorageList();
            Clear();
            foreach (AStorage lStorage in Model)
            {
                AStorageVM lStorageVM = StorageVMFactory.Instance.Create(lStorage);
                if (lStorageVM != null)
                {
                    Add(lStorageVM);
                }
            }
        }

        public StorageList ToDataTransferObject()
        {
            return Model;
        }

        /// <summary>
        /// Selects the first storage of the type; without one, nothing is selected.
        /// </summary>
        public void SelectStorageByTypeFirst(StorageType pStorageType)
        {
            SelectItem(Items.FirstOrDefault(p => p.Model != null && p.Model.StorageType == pStorageType));
        }

        protected override void OnPropertyChanged(PropertyChangedEventArgs pArgs)
        {
            base.OnPropertyChanged(pArgs);
            if (pArgs.PropertyName == "SelectedItem")
            {
                base.OnPropertyChanged(new PropertyChangedEventArgs("AnyItemSelected"));
            }
        }
        #endregion
    }
}
