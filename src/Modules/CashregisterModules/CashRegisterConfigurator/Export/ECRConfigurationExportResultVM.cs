/*
 * Holds an export result DTO and hands the same instance back from ToDataTransferObject; it keeps
 * no other state.
 */
using log4net;
using MDMS_GUI.ViewModel.Common;

using MDMS_Common.DTO.Export;

namespace MDMS_GUI.ViewModel.Modules.CashregisterModules.CashRegisterConfigurator.Export
{
    public class ECRConfigurationExportResultVM : AGenericVM<ECRConfigurationExportResultDTO>
    {
        public ECRConfigurationExportResultVM(ECRConfigurationExportResultDTO pDto)
        {
            SetValues(pDto);
        }

        public override ECRConfigurationExportResultDTO ToDataTransferObject()
        {
            return Model;
        }

        protected sealed override void SetValues(ECRConfigurationExportResultDTO pDto)
        {
            Model = pDto;
        }
    }
}
