/*
 * Wraps each entry of a KeyboardTypeList in a KeyboardTypeVM. It can select the entry whose key
 * type matches a given keyboard. ToDataTransferObject returns the held model unchanged.
 */
using Common_Journal.General.Enumerals;
using MDMS_Common.DTO.Cashregister.KeyboardType;
using GUI_Common_Journal.Common;
using GUI_Common_Journal.Common.ListViewModel;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Manufacturer.ECRModel.KeyboardType
{
    public class KeyboardTypeListVM : ListVM<KeyboardTypeVM>, IConvertableViewModel<KeyboardTypeList>
    {
        #region constructor
        public KeyboardTypeListVM(KeyboardTypeList pModel)
        {
            SetValues(pModel);
        }
        #endregion

        #region public properties
        public KeyboardTypeList Model { get; set; }
        #endregion

        #region public member
        public void SetValues(KeyboardTypeList pModel)
        {
            Model = pModel;

            // A null model leaves the list without entries instead of failing.
            if (Model != null)
            {
                foreach (var iKeyboardType in Model)
                {
                    // Entries are appended, so calling SetValues again adds to the items already
                    // present.
                    Items.Add(new KeyboardTypeVM(iKeyboardType));
                }
            }
        }

        public KeyboardTypeList ToDataTransferObject()
        {
            return Model;
        }

        public void SelectItem(KeyboardMetadata pKeyboardType)
        {
            if (pKeyboardType == null)
            {
                return;
            }

            if(Items != null)
            {
                foreach (KeyboardTypeVM iKeyboardTypeVM in Items)
                {
                    // Entries match on KeyboardKeyType alone, and the first match is selected.
                    // With no match, the current selection stays.
                    if(iKeyboardTypeVM != null && iKeyboardTypeVM.Model != null && iKeyboardTypeVM.Model.KeyboardKeyType == pKeyboardType.KeyboardKeyType)
                    {
                        SelectItem(iKeyboardTypeVM, false);
                        break;
                    }
                }
            }
        }

        #endregion
    }
}
