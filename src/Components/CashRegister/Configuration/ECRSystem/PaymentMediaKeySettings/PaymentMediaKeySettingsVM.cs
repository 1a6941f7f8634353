/*
 * Holds the register's payment media keys as a list. SetValues fills it with one PaymentMediaKeyVM
 * per DTO key and selects the first, and ToDataTransferObject rebuilds the DTO's key list from the
 * current items in their order.
 */
using System.Collections.Generic;
using GUI_Common_Journal.Common;
using GUI_Common_Journal.Common.ListViewModel;
using MDMS_Common.DTO.Configuration.System;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.PaymentMediaKeySettings
{
    /// <summary>
    /// The register's payment media keys, one PaymentMediaKeyVM per key.
    /// </summary>
    public class PaymentMediaKeySettingsVM : ListVM<PaymentMediaKeyVM>, IConvertableViewModel<PaymentMediaKeySettingsDTO>
    {
        #region Constructor
        public PaymentMediaKeySettingsVM(PaymentMediaKeySettingsDTO pDto)
        {
            SetValues(pDto);
        }
        #endregion

        #region IConvertableViewModel
        public PaymentMediaKeySettingsDTO Model { get; set; }

        public void SetValues(PaymentMediaKeySettingsDTO pModel)
        {
            Model = pModel ?? new PaymentMediaKeySettingsDTO();
            // Cleared first so a repeated SetValues replaces the keys instead of appending to
            // them; a null key list leaves the list empty.
            Clear();
            foreach (PaymentMediaKeyDTO lKey in Model.PaymentMediaKeys ?? new List<PaymentMediaKeyDTO>())
            {
                Add(new PaymentMediaKeyVM(lKey));
            }
            // Runs after filling, so the first of the new keys is the one selected.
            SelectFirstItem();
        }

        public PaymentMediaKeySettingsDTO ToDataTransferObject()
        {
            // A new list is built from Items, so keys removed from the list are dropped from the
            // DTO as well.
            Model.PaymentMediaKeys = new List<PaymentMediaKeyDTO>();
            foreach (PaymentMediaKeyVM lKey in Items)
            {
                Model.PaymentMediaKeys.Add(lKey.ToDataTransferObject());
            }
            return Model;
        }
        #endregion
    }
}
