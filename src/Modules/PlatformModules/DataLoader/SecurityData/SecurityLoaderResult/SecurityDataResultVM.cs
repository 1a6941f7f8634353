/*
 * Wraps one security result DTO for display. The DTO goes to the base result view model and is
 * kept as Model, which DataLoaderVM reads for the tar archive and ToDataTransferObject returns
 * unchanged.
 */
using GUI_Common_Journal.Common;
using MDMS_Common.DTO.Dataloader.CashregisterData.Result;
using MDMS_Common.DTO.Dataloader.SecurityData.Result.General;
using MDMS_GUI.ViewModel.Modules.PlatformModules.DataLoader.General;

namespace MDMS_GUI.ViewModel.Modules.PlatformModules.DataLoader.SecurityData.SecurityLoaderResult
{
    public class SecurityDataResultVM:ADataLoaderResultVM, IConvertableViewModel<ASecurityDataResult>
    {
        public SecurityDataResultVM(ASecurityDataResult pModel):base(pModel)
        {
            this.SetValues( pModel);
        }

        public ASecurityDataResult Model { get; set; }
        public void SetValues(ASecurityDataResult pModel)
        {
            this.Model = pModel;
        }

        public ASecurityDataResult ToDataTransferObject()
        {
            return this.Model;
        }
    }
}
