/*
 * Wraps a tax rate DTO with no derived fields. The constructor adopts a non-null DTO through
 * SetValues, and ToDataTransferObject hands back that same instance.
 */
using MDMS_Common.DTO;
using MDMS_Common.DTO.ConfigurationTypes;
using MDMS_GUI.ViewModel.Common;
using MDMS_GUI.ViewModel.Components.DataValidation;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.TaxRate
{
    public class TaxRateVM : AGenericVM<TaxRateDTO>
    {
        private TaxRateVM()
        { }

        public TaxRateVM(TaxRateDTO pDto)
            : this()
        {
            if (pDto == null) { return; }
            SetValues(pDto);
        }

        public override TaxRateDTO ToDataTransferObject()
        {
            // If no model has been set, a blank DTO is created and stored, so repeated calls
            // return one shared instance.
            if (Model == null)
            {
                Model = new TaxRateDTO();
            }


            return Model;
        }

        protected sealed override void SetValues(TaxRateDTO pDto)
        {
            Model = pDto;
        }
    }
}
