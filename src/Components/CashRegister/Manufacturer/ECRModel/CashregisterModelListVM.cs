/*
 * Holds view models for cash register models and narrows or configures them. The filter methods
 * build a new collection of matching items and assign it to Items. Model is never changed, so
 * successive filters narrow the list further. Other methods reach into each item's metadata to
 * select or disable a firmware version or keyboard type. FilterByModel hides non-matching items
 * instead of removing them.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using Common_Journal.General.Enumerals;
using GUI_Common_Journal.Common;
using GUI_Common_Journal.Common.ListViewModel;
using MDMS_Common.DTO.Cashregister.ECRModel;
using MDMS_Common.DTO.Cashregister.KeyboardType;
using MDMS_Helper_Versioning.DataTypes;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Manufacturer.ECRModel
{
    public class CashregisterModelListVM : ListVM<CashregisterModelVM>, IConvertableViewModel<CashregisterModelList>
    {
        #region constructor
        public CashregisterModelListVM() : base()
        {
        }

        public CashregisterModelListVM(CashregisterModelList pModelMetadata)
        {
            SetValues(pModelMetadata);
        }
        #endregion

        #region properties
        public CashregisterModelList Model { get; set; }
        #endregion

        #region public member
        /// <summary>
        /// Items are not cleared here, and a null model leaves the current items as they are.
        /// </summary>
        public void SetValues(CashregisterModelList pModelMetadata)
        {
            Model = pModelMetadata;

            if (Model != null)
            {
                foreach (var iECRModelInformation in Model)
                {
                    Add(new CashregisterModelVM(iECRModelInformation));
                }
            }
        }

        public CashregisterModelList ToDataTransferObject()
        {
            return Model;
        }

        public void FilterManufacturer(Common_Journal.General.Enumerals.Manufacturer pManufacturer)
        {
            // When Items is null this filter does nothing, while the other Remove filters set
            // Items to an empty collection.
            if (Items != null)
            {
                ObservableCollection<CashregisterModelVM> tmpColl = new ObservableCollection<CashregisterModelVM>();

                foreach (CashregisterModelVM iModelVm in Items)
                {
                    // A manufacturer match keeps the item; items with a null view model or null
                    // model are dropped.
                    if (iModelVm != null && iModelVm.Model != null && iModelVm.Model.Metadata.Manufacturer == pManufacturer)
                    {
                        tmpColl.Add(iModelVm);
                    }
                }

                Items = tmpColl;
            }
        }

        public void RemoveAllOtherModels(Common_Journal.General.Enumerals.ECRModel pModel)
        {
            // The collection is created before the null check, so Items ends up as an empty
            // collection even if it was null.
            var tmpColl = new ObservableCollection<CashregisterModelVM>();

            if (Items != null)
            {
                foreach (CashregisterModelVM iModelVm in Items)
                {
                    if (iModelVm != null && iModelVm.Model != null && iModelVm.Model.ModelName == pModel)
                    {
                        tmpColl.Add(iModelVm);
                        // Only the first model with the given name is kept, even if several items
                        // share that name.
                        break;
                    }
                }
            }

            Items = tmpColl;
        }

        public void RemoveModelsWithoutFirmware(SoftwareVersionNumber pSoftwareVersionNumber)
        {
            var tmpColl = new ObservableCollection<CashregisterModelVM>();

            if (Items != null)
            {
                foreach (CashregisterModelVM iModelVm in Items)
                {
                    // Items whose model has no firmware list are dropped, as are those whose list
                    // does not contain the version.
                    if (iModelVm != null && iModelVm.Model != null && iModelVm.Model.Metadata.AvailableFirmware != null && iModelVm.Model.Metadata.AvailableFirmware.ContainsFirmware(pSoftwareVersionNumber))
                    {
                        tmpColl.Add(iModelVm);
                    }
                }
            }

            Items = tmpColl;
        }

        public void RemoveAllModelWithoutKeyboardType(KeyboardMetadata pKeyboardType)
        {
            var tmpColl = new ObservableCollection<CashregisterModelVM>();

            if (Items != null)
            {
                foreach (CashregisterModelVM iModelVm in Items)
                {
                    // Keeps only models whose keyboard type list contains the given keyboard;
                    // models without such a list are removed.
                    if (iModelVm != null && iModelVm.Model != null && iModelVm.Model.Metadata.AvailableKeyboardTypes != null && iModelVm.Model.Metadata.AvailableKeyboardTypes.ContainsKeyboardType(pKeyboardType))
                    {
                        tmpColl.Add(iModelVm);
                    }
                }
            }

            Items = tmpColl;
        }

        public void SelectFirmwareInAllModels(SoftwareVersionNumber pSoftwareVersionNumber)
        {
            if (Items != null)
            {
                foreach (CashregisterModelVM iModelVm in Items)
                {
                    // Reading Metadata creates the metadata view model on first access. Its
                    // AvailableFirmware getter then builds and sorts the firmware list, so this
                    // call can build those objects for every item.
                    if (iModelVm != null && iModelVm.Metadata.AvailableFirmware != null)
                    {
                        iModelVm.Metadata.AvailableFirmware.SelectItem(pSoftwareVersionNumber);
                    }
                }
            }
        }

        public void DeactivateFirmwareSelectionInAllModels()
        {
            if (Items != null)
            {
                foreach (CashregisterModelVM iModelVm in Items)
                {
                    if (iModelVm != null && iModelVm.Metadata.AvailableFirmware != null)
                    {
                        // The firmware list stays in place with its current selection but is
                        // disabled, so the user can no longer change it.
                        iModelVm.Metadata.AvailableFirmware.IsEnabled = false;
                    }
                }
            }
        }

        public void SelectKeyboardTypeInAllModels(KeyboardMetadata pType)
        {
            if (Items != null)
            {
                foreach (CashregisterModelVM iModelVm in Items)
                {
                    if (iModelVm != null && iModelVm.Metadata.AvailableKeyboardTypes != null)
                    {
                        // Each model's keyboard list selects its first entry whose key type
                        // matches; lists without a match keep their selection.
                        iModelVm.Metadata.AvailableKeyboardTypes.SelectItem(pType);
                    }
                }
            }
        }

        public void DeactivateKeyboardTypeSelectionInAllModels()
        {
            if (Items != null)
            {
                foreach (CashregisterModelVM iModelVm in Items)
                {
                    if (iModelVm != null && iModelVm.Metadata.AvailableKeyboardTypes != null)
                    {
                        iModelVm.Metadata.AvailableKeyboardTypes.IsEnabled = false;
                    }
                }
            }
        }

        public void SelectModel(Common_Journal.General.Enumerals.ECRModel pAsEnum)
        {
            if (Items != null)
            {
                foreach (CashregisterModelVM iModelVm in Items)
                {
                    if (iModelVm != null && iModelVm.Model != null && iModelVm.Model.ModelName == pAsEnum)
                    {
                        // Selects the first item with a matching model name; when none matches,
                        // the selection is left unchanged.
                        SelectItem(iModelVm, false);
                        break;
                    }
                }
            }
        }

        public void FilterByModel(KeyboardKeyType pKeyType)
        {
            if (Items != null)
            {
                foreach (CashregisterModelVM iModel in Items)
                {
                    // Items whose keyboard type differs are hidden, and items with no keyboard
                    // type stay visible. This method never makes hidden items visible again, so
                    // hiding from earlier calls builds up.
                    if (iModel != null && iModel.Model != null && iModel.Model.KeyboardType != null && iModel.Model.KeyboardType.KeyboardKeyType != pKeyType)
                    {
                        iModel.SetInvisible();
                    }
                }
            }
        }
        #endregion
    }
}
