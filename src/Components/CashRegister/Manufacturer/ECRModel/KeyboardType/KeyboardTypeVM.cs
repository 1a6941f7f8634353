/*
 * Wraps one KeyboardMetadata DTO for display in a keyboard type list. SetValues stores the
 * instance and ToDataTransferObject returns that same instance, with no copying or change
 * notification. KeyboardTypeListVM compares entries through Model.KeyboardKeyType.
 */
using Common_Journal.General.Enumerals;
using MDMS_Common.DTO.Cashregister.KeyboardType;
using GUI_Common_Journal.Common;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Manufacturer.ECRModel.KeyboardType
{
    public class KeyboardTypeVM : ABaseVM, IConvertableViewModel<KeyboardMetadata>
    {
        #region constructor
        public KeyboardTypeVM(KeyboardMetadata pModel)
        {
            SetValues(pModel);
        }
        #endregion

        #region public properties
        public KeyboardMetadata Model { get; set; }
        #endregion

        #region public member
        public void SetValues(KeyboardMetadata pModel)
        {
            Model = pModel;
        }

        public KeyboardMetadata ToDataTransferObject()
        {
            return Model;
        }
        #endregion
    }
}
