/*
 * List view model over an integration result list DTO, holding one IntegrationResultVM per entry.
 */
using GUI_Common_Journal.Common;
using GUI_Common_Journal.Common.ListViewModel;
using MDMS_Common.DTO.Dataloader.Integration;

namespace MDMS_GUI.ViewModel.Modules.PlatformModules.DataLoader.Integrator.IntegrationResult
{
    public class IntegrationResultListVM
        : ListVM<IntegrationResultVM>
        , IConvertableViewModel<IntegrationResultList>
    {
        public IntegrationResultListVM(IntegrationResultList pModel)
        {
            SetValues(pModel);
        }


        public IntegrationResultList Model
        {
            get; set;
        }

        /// <summary>
        /// A null model becomes an empty list. Items are appended without clearing, so calling
        /// SetValues again adds the new entries after the existing ones while Model then refers
        /// only to the new list.
        /// </summary>
        public void SetValues(IntegrationResultList pModel)
        {
            if (pModel == null)
            {
                pModel = new IntegrationResultList();
            }
            Model = pModel;

            foreach (var integrationResult in Model)
            {
                Add(new IntegrationResultVM(integrationResult));
            }
        }

        public IntegrationResultList ToDataTransferObject()
        {
            return Model;
        }
    }
}
