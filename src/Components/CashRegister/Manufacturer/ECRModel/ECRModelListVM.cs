/*
 * Turns a list of ECR model DTOs into one ECRModelVM per entry and then narrows or adjusts that
 * list for a wizard. The list is built either from an ECRModelListDTO or by implicit conversion
 * from a CashregisterModelListVM. The filter methods build a new collection and assign it to
 * Items, so they narrow only the view models. Model keeps the full DTO list that
 * ToDataTransferObject returns. The Select… and Deactivate… methods push a firmware or keyboard
 * type choice into the sub-lists of each item still in Items.
 */
using System.Collections.ObjectModel;
using Common_Journal.General.Enumerals;
using GUI_Common_Journal.Common;
using GUI_Common_Journal.Common.ListViewModel;
using Helper_Versioning.Comparer;
using Helper_Versioning.DataTypes;
using MDMS_Common.DTO.Cashregister;
using MDMS_Common.DTO.Cashregister.ECRModel;
using MDMS_Common.DTO.Cashregister.KeyboardType;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Manufacturer.ECRModel
{
    public class ECRModelListVM : ListVM<ECRModelVM>, IConvertableViewModel<ECRModelListDTO>
    {
        /// <summary>
        /// constructor
        /// </summary>
        public ECRModelListVM()
        {}

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="pModel"></param>
        public ECRModelListVM(ECRModelListDTO pModel)
        {
            // SetValues is the only place items are added, so a list built this way mirrors the
            // DTO list in order.
            SetValues(pModel);
        }

        /// <summary>
        /// The library's models in the form the loader wizard works with.
        /// </summary>
        public static implicit operator ECRModelListVM(CashregisterModelListVM pModels)
        {
            // Each library model is wrapped in a fresh ECRModelDTO, so the result owns a new list
            // whose order follows pModels.Items.
            ECRModelListDTO models = new ECRModelListDTO();
            foreach (CashregisterModelVM model in pModels.Items)
            {
                models.Add(new ECRModelDTO(model.Model));
            }
            return new ECRModelListVM(models);
        }
        /// <summary>
        /// Model
        /// </summary>
        public ECRModelListDTO Model { get; set; }

        /// <summary>
        /// set values of model into props
        /// </summary>
        /// <param name="pModel"></param>
        public void SetValues(ECRModelListDTO pModel)
        {
            // Model is stored even when null; a null list adds no items and leaves
            // ToDataTransferObject returning null.
            Model = pModel;
            if (Model!=null)
            {
                foreach (ECRModelDTO item in Model)
                {
                    // Each call adds one view model per DTO, sharing the DTO instance; nothing
                    // here clears items added by an earlier call.
                    Add(new ECRModelVM(item));
                }
            }
        }

        /// <summary>
        /// get the model with actual configured values
        /// </summary>
        /// <returns></returns>
        public ECRModelListDTO ToDataTransferObject()
        {
            // Returns the stored list unchanged. Items removed by the filters are still in it, and
            // the selections in each item's sub-lists are not copied back here.
            return Model;
        }

        /// <summary>
        /// Filers the item with the manufacturer
        /// </summary>
        /// <param name="pManufacturer"></param>
        public void FilterManufacturer(Common_Journal.General.Enumerals.Manufacturer pManufacturer)
        {
            if (Items != null)
            {
                var result = new ObservableCollection<ECRModelVM>();

                foreach (ECRModelVM ecrModelVM in Items)
                {
                    // Items that are null or have no model never match and are dropped along with
                    // other manufacturers.
                    if (ecrModelVM!=null && ecrModelVM.Model != null && ecrModelVM.Model.Manufacturer == pManufacturer)
                    {
                        result.Add(ecrModelVM);
                    }
                }

                // The filtered collection replaces Items, keeping the original order. Filters
                // stack, because a later call filters what an earlier one left. A null Items is
                // left as it is.
                Items = result;
            }
        }

        /// <summary>
        /// Select the model defined by pAsEnum
        /// </summary>
        /// <param name="pAsEnum"></param>
        public void SelectModel(Common_Journal.General.Enumerals.ECRModel pAsEnum)
        {
            if (Items!=null)
            {
                foreach (ECRModelVM item in Items)
                {
                    // Only the first matching item is selected; later duplicates of the same enum
                    // value are ignored.
                    if (item!=null && item.Model != null && item.Model.AsEnum == pAsEnum)
                    {
                        SelectItem(item, false);
                        return;// exit method
                    }
                }
            }
        }

        /// <summary>
        /// Remove all models in list except pModel
        /// </summary>
        /// <param name="pModel"></param>
        public void RemoveAllOtherModels(Common_Journal.General.Enumerals.ECRModel pModel)
        {
            // The result starts empty, so a null Items or no match leaves Items as an empty
            // collection rather than null.
            var result = new ObservableCollection<ECRModelVM>();

            if (Items != null)
            {
                foreach (ECRModelVM item in Items)
                {
                    if (item != null && item.Model != null && item.Model.AsEnum == pModel)
                    {
                        result.Add(item);
                        // The break keeps at most one item, even if several share the enum value.
                        break;
                    }
                }
            }

            Items = result;
        }

        /// <summary>
        /// Filter all items that not have the firmware pSoftwareVersionNumber
        /// </summary>
        /// <param name="pSoftwareVersionNumber"></param>
        public void RemoveModelsWithoutFirmware(SoftwareVersionNumber pSoftwareVersionNumber)
        {
            var result = new ObservableCollection<ECRModelVM>();
            if (Items != null)
            {
                foreach (ECRModelVM item in Items)
                {
                    // This tests the DTO's firmware list, not the view-model list. Items without
                    // one are dropped.
                    if (item != null && item.Model != null && item.Model.AvailableFirmware!=null)
                    {
                        if (item.Model.AvailableFirmware.ContainsFirmware(pSoftwareVersionNumber)) 
                        {
                            result.Add(item);
                        }
                    }
                }
            }

            Items = result;
        }

       
        /// <summary>
        /// Filter all items without keyboard type 
        /// </summary>
        /// <param name="pKeyboardType"></param>
        public void RemoveAllModelWithoutKeyboardType(KeyboardTypeDTO pKeyboardType)
        {
            var result = new ObservableCollection<ECRModelVM>();

            if (Items != null)
            {
                foreach (ECRModelVM item in Items)
                {
                    if (item != null && item.Model != null)
                    {
                        // Items whose DTO has no keyboard type list are dropped, as are those
                        // whose list does not contain pKeyboardType.
                        if (item.Model.AvailableKeyboardTypes != null && item.Model.AvailableKeyboardTypes.ContainsKeyboardType(pKeyboardType))
                        {
                            result.Add(item);
                        }
                    }
                }
            }

            Items = result;
        }

        /// <summary>
        /// select the firmware pSoftwareVersionNumber in all items
        /// </summary>
        /// <param name="pSoftwareVersionNumber"></param>
        public void SelectFirmwareInAllModels(SoftwareVersionNumber pSoftwareVersionNumber)
        {
            if (Items != null)
            {
                foreach (ECRModelVM item in Items)
                {
                    // Reading item.AvailableFirmware builds that item's firmware list on first
                    // access, sorted and preselected from its DTO, before this selection is
                    // applied.
                    if (item!=null && item.AvailableFirmware !=null)
                    {
                        item.AvailableFirmware.SelectItem(pSoftwareVersionNumber);
                    }
                }
            }
        }

        /// <summary>
        /// set all  AvailableFirmware elements in ECRModelVM item to disabled 
        /// </summary>
        public void DeactivateFirmwareSelectionInAllModels()
        {
            if (Items != null)
            {
                foreach (ECRModelVM item in Items)
                {
                    if (item != null && item.AvailableFirmware != null)
                    {
                        // Only the firmware list is disabled; its current selection is left in
                        // place.
                        item.AvailableFirmware.IsEnabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// select the keyboard type pType in all items
        /// </summary>
        /// <param name="pType"></param>
        public void SelectKeyboardTypeInAllModels(KeyboardTypeDTO pType)
        {
            if (Items != null)
            {
                foreach (ECRModelVM item in Items)
                {
                    if (item != null && item.AvailableKeyboardTypes != null)
                    {
                        // Like the firmware counterpart, reading AvailableKeyboardTypes may first
                        // build the list from the DTO and preselect the DTO's keyboard type.
                        item.AvailableKeyboardTypes.SelectItem(pType);
                    }
                }
            }
        }

        /// <summary>
        /// set all SelectionVMs in all ECRModelVM items Keyboardtypes to disabled
        /// </summary>
        public void DeactivateKeyboardTypeSelectionInAllModels()
        {
            if (Items != null)
            {
                foreach (ECRModelVM item in Items)
                {
                    if (item != null && item.AvailableKeyboardTypes != null)
                    {
                        // Only the keyboard type list is disabled; the item itself and its
                        // firmware list are untouched.
                        item.AvailableKeyboardTypes.IsEnabled = false;
                    }
                }
            }
        }
    }
}
