using GongSolutions.Wpf.DragDrop;
using GUI_Common_Journal.Common;
using MDMS_Common.DTO.Configuration.Plu;
using MDMS_Common.DTO.Configuration.System;
using MDMS_GUI.LanguageManager;
using MDMS_GUI.ViewModel.Common;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.Common;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General.Plu;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.PopUpLists.Plu
{
    /// <summary>
    /// Represents one pop-up PLU list. It accepts dragged PLUs only while it is below the
    /// programming metadata's maximum size and only when no item with the same PluID is already in
    /// the list.
    /// </summary>
    public class PopUpPluListVM : MDMS_GUI.ViewModel.Common.AGenericVM<MDMS_Common.DTO.Configuration.System.PopUpPluListDTO>,IDropTarget
    {
        #region Class variables
            private PopUpAndMacroListConfigurationVM mOwner = null;
            private String mCaption;
            private PluListVM mPlus;
        #endregion
        #region Class constructors
            /// <summary>
            /// Creates an empty Model and an empty Plus, so Plus is never null after construction.
            /// </summary>
            public PopUpPluListVM()
            {
                this.Model = new MDMS_Common.DTO.Configuration.System.PopUpPluListDTO();
                this.Plus = new MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General.Plu.PluListVM();
            }
            /// <summary>
            /// Creates the viewmodel and sets the given DataTransferObject into the Model property of this instance.
            /// </summary>
            /// <param name="pList">DTO that should be set into Model.</param>
            public PopUpPluListVM(MDMS_Common.DTO.Configuration.System.PopUpPluListDTO pList) : this()
            {
                this.SetValues(pList);
            }

            /// <summary>
            /// Owner is assigned before SetValues because GetPluByID reads Owner.PluList while the
            /// items are loaded.
            /// </summary>
            public PopUpPluListVM(MDMS_Common.DTO.Configuration.System.PopUpPluListDTO pDto,PopUpAndMacroListConfigurationVM pOwner) : this()
            {
                Owner = pOwner;
                SetValues(pDto);
            }
        #endregion
        #region Properties
            public PopUpAndMacroListConfigurationVM Owner
            {
                get
                {
                    return this.mOwner;
                }
                set
                {
                    this.mOwner = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Owner"));
                }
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
            public MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General.Plu.PluListVM Plus
            {
                get
                {
                    return this.mPlus;
                }
                set
                {
                    this.mPlus = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Plus"));
                }
            }
        #endregion

        #region Methods
        /// <summary>
        /// Returns the viewmodel as PopUpPluListDTO data transfer object.
        /// </summary>
        /// <returns>PopUpPluListDTO data transfer object.</returns>
        public override MDMS_Common.DTO.Configuration.System.PopUpPluListDTO ToDataTransferObject()
        {
            // Model.Plus is reused and refilled in place from the current Plus items, in their order.
            if (this.Model == null)
                    this.Model = new PopUpPluListDTO();
            
            if(this.Model.Plus == null)
                this.Model.Plus = new List<PluDTO>();

            this.Model.Plus.Clear();
            foreach (PluVM lPlu in this.Plus.Items)
            {
                this.Model.Plus.Add(lPlu.ToDataTransferObject());
            }            

            return this.Model;
        }        

        /// <summary>
        /// Sets the given DataTransferObject into the Model property of this instance.
        /// </summary>
        /// <param name="pDto">DataTransferObject that should be set into Model.</param>
        protected sealed override void SetValues(MDMS_Common.DTO.Configuration.System.PopUpPluListDTO pDto)
        {
            // Plus is cleared first, so calling SetValues again replaces the items instead of
            // adding to them.
            if(this.Plus == null)
                this.Plus = new PluListVM();
            else
                this.Plus.Clear();

            // Null entries and entries with PluID 0 are skipped. A list that holds only such
            // entries loads as empty.
            if(pDto.Plus != null && AtLeastOnePluSet(pDto))
            { 
                foreach (MDMS_Common.DTO.Configuration.Plu.PluDTO lPlu in pDto.Plus)
                {
                    if(lPlu != null && lPlu.PluID != 0)
                    {
                        // Wraps the owner's PluVM that has the matching ID. The new item's
                        // OwnerList is set to this list.
                        PluVM lNewPlu = new PluVM(GetPluByID(lPlu.PluID));
                        lNewPlu.OwnerList = this;
                        this.Plus.Add(lNewPlu);
                    }
                }  
            }

            // Model must be set before SetCaption, because the caption reads Model.ListNumber.
            this.Model= pDto;
            this.SetCaption();
        }

        /// <summary>
        /// Linear search of the whole PLU list (not only its shown page) that returns the first PLU
        /// with a matching ID, or null when there is none.
        /// </summary>
        private PluVM GetPluByID(long pPluID)
        {
            foreach (PluDTO lPlu in this.Owner.PluList.Model)
            {
                if (lPlu.PluID == pPluID)
                    return new PluVM(lPlu, this.Owner.Owner.PLUConfiguration);
            }

            return null;
        }
        #endregion

        #region IDropTarget
        public void DragOver(IDropInfo pDropInfo)
        {
            if (pDropInfo == null || pDropInfo.Data == null)
                return;

            // Refuses the drop once the list is full. For example, with a maximum of 20 and 20
            // items already present, Effects is left unchanged. Without metadata there is no limit.
            if (GetProgrammingMD()?.MaxNumberPluOnPluList <= this.mPlus.Items.Count)
                return;


            General.Plu.PluVM lPluVM = pDropInfo.Data as General.Plu.PluVM;
            if (lPluVM == null)
                return;

            // Copy is offered only for a PLU that is not already in the list. Leaving Effects
            // unchanged blocks the drop.
            if (this.PluExists(lPluVM) == false)
            {
                pDropInfo.Effects = System.Windows.DragDropEffects.Copy;
            }
        }

        /// <summary>
        /// Returns null when the owner, the owner's owner or that owner's model is missing.
        /// </summary>
        private MDMS_Common.DTO.Configuration.Metadata.CashregisterProgrammingMetadata GetProgrammingMD()
        {
            if (this.Owner != null)
                if (this.Owner.Owner != null)
                    if (this.Owner.Owner.Model != null)
                        return this.Owner.Owner.Model.Metadata;

            return null;
        }

        public void Drop(IDropInfo pDropInfo)
        {
            if (pDropInfo == null)
                return;

            object lInfo = pDropInfo.Data;
            if (lInfo is General.Plu.PluVM)
            {
                pDropInfo.Effects = DragDropEffects.Copy;

                // Adds a new PluVM built from the dragged item's DTO, not the dragged instance
                // itself. The size limit and the duplicate check run only in DragOver.
                General.Plu.PluVM lNewPluVM = new General.Plu.PluVM(new General.Plu.PluVM((lInfo as General.Plu.PluVM).ToDataTransferObject(), this));
                this.AddPlu(lNewPluVM);
            }
        }

        /// <summary>
        /// Adds a PLU to this list
        /// </summary>
        /// <param name="pPLU"></param>
        private void AddPlu(PluVM pPLU)
        {
            this.mPlus.Add(pPLU);
        }
        #endregion
        /// <summary>
        /// Localised list text followed by the list number. For example, ListNumber 3 gives the
        /// text plus " 3".
        /// </summary>
        private void SetCaption()
        {
            this.Caption = LanguageManager.LanguageManager.GetValueByName("Categorie_PopUp_List");
            this.Caption += " " + this.Model.ListNumber.ToString();
        }

        /// <summary>
        /// checks if a plu exists in the mPlus collection
        /// </summary>
        /// <param name="pVM"></param>
        /// <returns></returns>
        private bool PluExists(MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General.Plu.PluVM pVM)
        {
            if(this.Plus == null || this.Plus.Items == null)
                return false;

            foreach (MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General.Plu.PluVM lPlu in this.Plus.Items)
            {
                if (lPlu.Model.PluID == pVM.Model.PluID)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// True when at least one entry is non-null and has a non-zero PluID.
        /// </summary>
        private bool AtLeastOnePluSet(PopUpPluListDTO pDto)
        {
            if (pDto == null)
                return false;
            if(pDto.Plus == null)
                return false;

            foreach (PluDTO lPluDTO in pDto.Plus)
            {
                if (lPluDTO != null)
                    if (lPluDTO.PluID != 0)
                        return true;
            }

            return false;
        }
    }
}
