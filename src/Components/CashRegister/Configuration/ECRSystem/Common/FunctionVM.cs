/*
 * Wraps a single FunctionDTO for display. Caption is looked up by function name through
 * LanguageManager, and metadata is fetched from DataFacade when the DTO lacks it, then wrapped in
 * FunctionMetadataVM. A FunctionVM can be duplicated from another one or overwritten by dropping
 * another FunctionVM onto it, and ToDataTransferObject hands back the held Model rather than
 * rebuilding it.
 */
using MDMS_Common.DTO.Configuration.System.Functions;
using MDMS_Common.Enum.AccountingSystem.ECRSystem;
using MDMS_GUI.DataAccess;
using MDMS_GUI.LanguageManager;
using MDMS_GUI.ViewModel.Common;
using System.Windows;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.Common
{
    public class FunctionVM : AGenericVM<FunctionDTO> , GongSolutions.Wpf.DragDrop.IDropTarget
    {
        public FunctionVM() : base() { }

        public FunctionVM(FunctionDTO pDto):this()
        {
            SetValues(pDto);
        }

        /// <summary>
        /// Builds a new FunctionDTO from the given item's Model, so the two items do not share one
        /// Model instance.
        /// </summary>
        public FunctionVM(FunctionVM pFunction) : this()
        {
            SetValues(new FunctionDTO(pFunction.Model));
        }

        private FunctionMetadataVM mFunctionMetadata;
        public FunctionMetadataVM FunctionMetadata
        {
            get
            {
                return mFunctionMetadata;
            }
            set
            {
                mFunctionMetadata = value;
                ThrowPropertyChangedEvent("FunctionMetadata");
            }
        }

        private string mCaption;
        public string Caption
        {
            get
            {
                return mCaption;
            }
            set
            {
                mCaption = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Caption"));
            }
        }

        public override FunctionDTO ToDataTransferObject()
        {
            // Caption and FunctionMetadata are not written back; the returned object is Model
            // itself, so changes to it show in this item.
            if(Model == null)
            {
                Model = new FunctionDTO();
            }

            return Model;
        }

        protected override sealed void SetValues(FunctionDTO pModel)
        {            
            if(pModel == null)
            {
                return;
            }

            Caption = LanguageManager.LanguageManager.GetValueByName(pModel.FunctionName);
            // Model keeps the passed DTO even when the metadata lookup below returns another
            // object; that result is used only to build FunctionMetadata.
            Model = pModel;
            if (pModel.FunctionMetadata == null)
            {
                pModel = DataFacade.Instance.GetFunctionMetadata(pModel);
            }
            if (pModel.FunctionMetadata != null)
            {
                FunctionMetadata = new FunctionMetadataVM(pModel.FunctionMetadata);
            }
        }

        #region Implementation of IDropTarget

        public void DragOver(GongSolutions.Wpf.DragDrop.IDropInfo pDropInfo)
        {
            if (!(pDropInfo.Data is FunctionVM))
            {
                return;
            }
            pDropInfo.Effects = DragDropEffects.Copy;
        }

        public void Drop(GongSolutions.Wpf.DragDrop.IDropInfo pDropInfo)
        {
            FunctionVM function = pDropInfo.Data as FunctionVM;
            if (function == null)
            {
                return;
            }

            // DragOver sets Copy for FunctionVM data, so this branch gives the item a separate
            // DTO; otherwise it takes over the dropped item's own Model instance.
            if (pDropInfo.Effects == DragDropEffects.Copy)
            {
                SetValues(new FunctionDTO(function.Model));
            }
            else
            {
                SetValues(function.ToDataTransferObject());
            }
        }

        #endregion Implementation of IDropTarget
    }
}
