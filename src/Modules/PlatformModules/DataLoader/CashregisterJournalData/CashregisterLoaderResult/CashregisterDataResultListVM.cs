/*
 * Wraps the cash register loader's result DTOs. A list view model builds one item view model per
 * result entry, and the item view model keeps its typed result. Both return their stored DTO from
 * ToDataTransferObject.
 */
using System.Windows;

using GUI_Common_Journal.Common;
using GUI_Common_Journal.Common.ListViewModel;
using MDMS_Common.DTO.Dataloader.CashregisterData.Result;
using MDMS_GUI.ViewModel.Modules.PlatformModules.DataLoader.General;

namespace MDMS_GUI.ViewModel.Modules.PlatformModules.DataLoader.CashregisterJournalData.CashregisterLoaderResult
{
    public class CashregisterDataResultListVM
        : ListVM<CashregisterDataLoaderResultVM>
        , IConvertableViewModel<CashregisterDataResultList>
    {
        public CashregisterDataResultListVM(CashregisterDataResultList pModel)
            : this()
        {
            SetValues(pModel);
        }

        public CashregisterDataResultListVM()
        {
            // The model constructor chains here, so SetValues runs twice: first with an empty
            // model, then with the real one. SetValues appends without clearing, and here the
            // first pass adds no items.
            SetValues(null);
        }

        private void SetVisibilities()
        {
            // The whole view is shown exactly when the base list's no-items text is collapsed, and
            // hidden otherwise.
            if (NoItemsTextVisibility == Visibility.Collapsed)
            {
                VMVisibility = Visibility.Visible;
            }
            else
            {
                VMVisibility = Visibility.Collapsed;
            }
        }

        public CashregisterDataResultList Model { get; set; }

        public void SetValues(CashregisterDataResultList pModel)
        {
            if (pModel == null)
            {
                // A null model is replaced by an empty list, so Model is never null after this
                // call.
                pModel = new CashregisterDataResultList();
            }

            Model = pModel;

            foreach (var cashregisterDataloaderResult in Model)
            {
                Add(new CashregisterDataLoaderResultVM(cashregisterDataloaderResult));
            }
            SetVisibilities();
        }

        public CashregisterDataResultList ToDataTransferObject()
        {
            return Model;
        }
    }


    public class CashregisterDataLoaderResultVM
        : ADataLoaderResultVM
        , IConvertableViewModel<CashregisterDataloaderResult>
    {
        public CashregisterDataLoaderResultVM(CashregisterDataloaderResult pModel)
            : base(pModel)
        {
            SetValues(pModel);
        }


        /// <summary>
        /// "new" hides the base class's Model with a typed one. The base constructor already stored
        /// the same object in the base Model, and UpdateNew and LastAccessDate read that base
        /// property.
        /// </summary>
        public new CashregisterDataloaderResult Model { get; set; }

        public void SetValues(CashregisterDataloaderResult pModel)
        {
            Model = pModel;
        }

        public new CashregisterDataloaderResult ToDataTransferObject()
        {
            return Model;
        }
    }
}
