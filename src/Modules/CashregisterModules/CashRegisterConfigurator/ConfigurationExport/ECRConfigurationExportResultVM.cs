/*
 * Holds an export result DTO as is: the constructor stores it as Model, and ToDataTransferObject
 * returns that same instance without copying or checking anything.
 */
using MDMS_GUI.ViewModel.Common;
using MDMS_Common.DTO.Export;

namespace MDMS_GUI.ViewModel.Modules.CashregisterModules.CashRegisterConfigurator.ConfigurationExport
{
	public class ECRConfigurationExportResultVM : AGenericVM<ECRConfigurationExportResultDTO>
	{
		public ECRConfigurationExportResultVM(ECRConfigurationExportResultDTO pDto)
		{
			SetValues(pDto);
		}

		#region AGenericVM
		public override ECRConfigurationExportResultDTO ToDataTransferObject()
		{
			return this.Model;
		}

		protected sealed override void SetValues(ECRConfigurationExportResultDTO pDto)
		{
			this.Model = pDto;
		}
		#endregion
	}
}
