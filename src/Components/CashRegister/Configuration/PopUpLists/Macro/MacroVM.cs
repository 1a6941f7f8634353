/*
 * Holds one macro key: its number, a localized caption and the ordered functions it runs, built
 * from a MacroDTO and written back into it. The DTO constructor first runs the parameterless one,
 * so the Functions collection exists before SetValues fills it and builds the caption from
 * ListNumber. ToDataTransferObject refills the same Model with the current functions and number.
 * Dropping a FunctionVM onto the macro appends a new FunctionVM built from it.
 */
using GongSolutions.Wpf.DragDrop;
using GUI_Common_Journal.Common;
using MDMS_Common.DTO.Configuration.System;
using MDMS_Common.DTO.Configuration.System.Functions;
using MDMS_GUI.LanguageManager;
using MDMS_GUI.ViewModel.Common;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.Common;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.PopUpLists.Function;
using System.Collections.Generic;
using System.ComponentModel;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.PopUpLists.Macro
{
    /// <summary>
    /// Handles all data that relates to a macro key.
    /// </summary>
    public class MacroVM : AGenericVM<MacroDTO>, IDropTarget
    {
        #region Properties
        public PopUpAndMacroListConfigurationVM Owner { get; set; }
        #endregion

        #region Private Variables
        private int mListNumber;
        private string mCaption;
        /// <summary>
        /// Functions run by the macro, in order; created empty by the parameterless constructor.
        /// </summary>
        private System.Collections.ObjectModel.ObservableCollection<FunctionVM> mFunctions;
        #endregion

        public MacroVM()
        {
            this.Functions = new System.Collections.ObjectModel.ObservableCollection<FunctionVM>();
        }

        public MacroVM(MDMS_Common.DTO.Configuration.System.MacroDTO pDto, PopUpAndMacroListConfigurationVM pOwner) : this()
        {
            this.Owner = pOwner;
            this.SetValues(pDto);
        }

        #region Properties
        /// <summary>
        /// Gets and sets the number of the macro key.
        /// </summary>
        public int ListNumber
        {
            get
            {
                return this.mListNumber;
            }
            set
            {
                this.mListNumber = value;
                // Raises change notification so bindings refresh; the caption is not rebuilt here,
                // so it keeps the number from the last SetValues.
                this.OnPropertyChanged(new PropertyChangedEventArgs("ListNumber"));
            }
        }

        private void SetCaption()
        {
            // Uses the same resource key as the pop-up lists; for ListNumber 7 the caption reads
            // as that localized text followed by " 7".
            this.Caption = LanguageManager.LanguageManager.GetValueByName("Categorie_PopUp_List");
            this.Caption += " " + this.ListNumber.ToString();
        }

        public string Caption
        {
            get
            {
                return mCaption;
            }
            set
            {
                this.mCaption = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Caption"));
            }
        }

        /// <summary>
        /// ObservableCollection of FunctionVM that should be executed when this macro key is pressed.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<FunctionVM> Functions
        {
            get
            {
                return this.mFunctions;
            }
            set
            {
                this.mFunctions = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Functions"));
            }
        }
        #endregion

        /// <summary>
        /// Returns the viewmodel as MacroDTO data transfer object.
        /// </summary>
        /// <returns>MacroDTO data transfer object.</returns>
        public override MacroDTO ToDataTransferObject()
        {
            // A missing Model is replaced by a new MacroDTO, so the returned object is never null.
            if(this.Model == null)
                this.Model = new MacroDTO();

            // The existing Functions list is cleared and refilled in the view model's order, so
            // the DTO mirrors additions, removals and reordering.
            if (this.Model.Functions == null)
                this.Model.Functions = new List<FunctionDTO>();
            else
                this.Model.Functions.Clear();

            foreach (FunctionVM lFunction in this.Functions)
            {
                this.Model.Functions.Add(lFunction.ToDataTransferObject());
            }
            this.Model.ListNumber = this.ListNumber;            

            return this.Model;
        }

        /// <summary>
        /// Sets the given DataTransferObject into the Model property of this instance.
        /// </summary>
        /// <param name="pDto">DataTransferObject that gets set into Model.</param>
        protected sealed override void SetValues(MDMS_Common.DTO.Configuration.System.MacroDTO pDto)
        {
            // A null DTO leaves ListNumber at its current value, Functions unchanged and Caption
            // unset, since SetCaption is skipped.
            if (pDto == null)
                return;

            // ListNumber is set before SetCaption runs, which reads it to build the caption.
            this.ListNumber = pDto.ListNumber;
            if(pDto.Functions != null)
            {
                // Null entries are skipped; the rest are appended after any functions already in
                // the collection.
                foreach (FunctionDTO lFunction in pDto.Functions)
                {
                    if(lFunction != null)
                        this.Functions.Add(new FunctionVM(lFunction));
                }                
            }

            this.SetCaption();
        }

        public void DragOver(IDropInfo pDropInfo)
        {
            if (pDropInfo == null || pDropInfo.Data == null)
                return;

            // Only FunctionVM data gets the Copy effect; any other data leaves Effects unchanged.
            if (pDropInfo.Data is FunctionVM)
                pDropInfo.Effects = System.Windows.DragDropEffects.Copy;
        }

        public void Drop(IDropInfo pDropInfo)
        {
            object lInfo = pDropInfo.Data;
            FunctionVM lFunctionVM = lInfo as FunctionVM;

            // Data of any other type is ignored; the dropped FunctionVM is not added itself, but a
            // new FunctionVM built from it is appended at the end.
            if(lInfo is FunctionVM)
            {
                Functions.Add(new FunctionVM(lFunctionVM));
            }
        }
    }
}
