/*
 * Holds security results as view models, one SecurityDataResultVM per DTO item. It keeps the DTO
 * list as Model, so ToDataTransferObject returns that same list. After filling, the list's own
 * visibility follows the base class's no-items text.
 */
using GUI_Common_Journal.Common;
using GUI_Common_Journal.Common.ListViewModel;
using MDMS_Common.DTO.Dataloader.SecurityData.Result;
using System.Windows;

namespace MDMS_GUI.ViewModel.Modules.PlatformModules.DataLoader.SecurityData.SecurityLoaderResult
{
    public class SecurityDataResultListVM : ListVM<SecurityDataResultVM>, IConvertableViewModel<SecurityDataResultList>
    {
        #region Construction

        public SecurityDataResultListVM(SecurityDataResultList pModel):this()
        {
            this.SetValues(pModel);
        }

        public SecurityDataResultListVM()
        {
        }
        #endregion

        public SecurityDataResultList Model { get; set; }
        /// <summary>
        /// A null model becomes an empty list, so Model is never null after this call. Items are
        /// appended to whatever the list already holds.
        /// </summary>
        public void SetValues(SecurityDataResultList pModel)
        {
            if (pModel == null)
            {
                pModel = new SecurityDataResultList();
            }
            this.Model = pModel;
            foreach(MDMS_Common.DTO.Dataloader.SecurityData.Result.General.ASecurityDataResult lModel in this.Model)
            {
                this.Add(new SecurityDataResultVM(lModel));
            }
            this.SetVisibilities();
        }

        #region Custom functions
        #region SetVisibilities
        /// <summary>
        /// Hidden rather than Collapsed keeps the list's layout space while the no-items text is
        /// showing.
        /// </summary>
        private void SetVisibilities()
        {
            if (this.NoItemsTextVisibility == Visibility.Collapsed)
            {
                this.VMVisibility = Visibility.Visible;
            }
            else
            {
                this.VMVisibility = Visibility.Hidden;
            }
        }
        #endregion
        #endregion

        #region Convert To DTO
        public SecurityDataResultList ToDataTransferObject()
        {
            return this.Model;
        }
        #endregion

        
    }
}
