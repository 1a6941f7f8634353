/*
 * Wraps a HalfPintSettingDTO as a view model with no fields of its own: the DTO passed in is
 * stored as is and handed back by ToDataTransferObject.
 */
using MDMS_Common.DTO.Configuration.System;
using MDMS_GUI.ViewModel.Common;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.HalfPint
{
    public class HalfPintSettingVM : AGenericVM<HalfPintSettingDTO>
    {
        public HalfPintSettingVM()
        {

        }

        public HalfPintSettingVM(HalfPintSettingDTO pSetting) : this()
        {
            SetValues(pSetting);
        }

        public override HalfPintSettingDTO ToDataTransferObject()
        {
            // An empty DTO is created only when none was set, so callers never get null.
            if (Model == null)
            {
                Model = new HalfPintSettingDTO();
            }

            return Model;
        }

        protected override sealed void SetValues(HalfPintSettingDTO pDto)
        {
            Model = pDto;
        }
    }
}
