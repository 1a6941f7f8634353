/*
 * Turns a pop-up function list DTO into a list of function view models and back. The constructor
 * stores the owning configuration, then SetValues wraps each non-null FunctionDTO in a FunctionVM
 * and builds the caption. ToDataTransferObject later writes the items back into the same Model
 * instance. Dropping a FunctionVM onto the list adds a new FunctionVM built from it.
 */
using GongSolutions.Wpf.DragDrop;
using GUI_Common_Journal.Common;
using GUI_Common_Journal.Common.ListViewModel;
using MDMS_Common.DTO.Configuration.System;
using MDMS_GUI.LanguageManager;
using MDMS_GUI.ViewModel.Common;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.Common;
using System.Windows;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.PopUpLists.Function
{
    /// <summary>
    /// Handles all data that relates to a pop-up list of functions.
    /// </summary>
    public class FunctionPopUpListVM : ListVM<FunctionVM>, IDropTarget, IConvertableViewModel<PopUpFunctionListDTO>
    {
        #region Properties
        public PopUpAndMacroListConfigurationVM Owner { get; set; }
        #endregion

        #region Contructors
        public FunctionPopUpListVM(PopUpFunctionListDTO pDto, PopUpAndMacroListConfigurationVM pOwner) : base()
        {
            Owner = pOwner;
            this.SetValues(pDto);
        }
        #endregion

        private void SetCaption()
        {
            this.Caption = LanguageManager.LanguageManager.GetValueByName("Categorie_PopUp_List");
            // With no model the caption is the localized text alone; with list number 4 it becomes
            // that text followed by " 4".
            if (this.Model != null)
                this.Caption += " " + this.Model.ListNumber.ToString();
        }

        /// <summary>
        /// SetValues appends to Items without clearing them, so each call adds the DTO's functions
        /// after any that are already present.
        /// </summary>
        public void SetValues(PopUpFunctionListDTO pModel)
        {
            if (pModel == null)
                pModel = new PopUpFunctionListDTO();

            this.Model = pModel;
            
            if(pModel.Functions != null)
            {
                foreach (MDMS_Common.DTO.Configuration.System.Functions.FunctionDTO lFunctionDTO in pModel.Functions)
                {
                    if(lFunctionDTO != null)
                        this.Items.Add(new FunctionVM(lFunctionDTO));
                }
            }

            this.SetCaption();
        }

        public PopUpFunctionListDTO ToDataTransferObject()
        {
            if(this.Model == null)
                this.Model = new PopUpFunctionListDTO();

            if (this.Model.Functions == null)
                this.Model.Functions = new System.Collections.Generic.List<MDMS_Common.DTO.Configuration.System.Functions.FunctionDTO>();
            // Functions is emptied and refilled from Items in their current order, so added,
            // removed or reordered functions show up in the returned DTO, which is the same object
            // as Model.
            this.Model.Functions.Clear();
            foreach(FunctionVM lFunction in this.Items)
            {
                this.Model.Functions.Add(lFunction.ToDataTransferObject());
            }

            return this.Model;
        }

        public PopUpFunctionListDTO Model { get; set; }

        public void DragOver(IDropInfo pDropInfo)
        {
            if (pDropInfo == null || pDropInfo.Data == null)
                return;

            // Only FunctionVM data sets the Copy effect; any other data leaves Effects as it was.
            if (pDropInfo.Data is FunctionVM)
                pDropInfo.Effects = System.Windows.DragDropEffects.Copy;
        }

        public void Drop(IDropInfo pDropInfo)
        {
            if (pDropInfo == null || pDropInfo.Data == null)
                return;

            this.Items.Add(new FunctionVM(pDropInfo.Data as FunctionVM));
        }
      
    }
}
