/*
 * Acts as the root view model for the pop-up function lists, pop-up PLU lists and macros of one
 * cash register configuration, plus the PLU catalogue and available functions they draw from. The
 * constructor only stores the owner and the DTO; every collection is built lazily from Model on
 * first read and cached in its field. Child view models receive this instance as Owner and reach
 * the PLU list and the programming metadata through it and its own Owner. ToDataTransferObject
 * forces each collection to be built, then rewrites the DTO's three lists from them in place.
 */
using GUI_Common_Journal.Common;
using MDMS_Common.DTO.Configuration.Common;
using MDMS_Common.DTO.Configuration.System;
using MDMS_GUI.LanguageManager;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.Common;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General.Plu;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.PopUpLists.Function;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.PopUpLists.Macro;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.PopUpLists.Plu;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.PopUpLists
{
    public class PopUpAndMacroListConfigurationVM : MDMS_GUI.ViewModel.Common.ABaseVM, GUI_Common_Journal.Common.IConvertableViewModel<MDMS_Common.DTO.Configuration.System.PopUpAndMacroListConfigurationDTO>
    {
        #region Class variables

            /// <summary>
            /// Cached view models, built on first read by the matching property getters and kept
            /// until a setter replaces them.
            /// </summary>
            private PluListVM mPluList;
            private FunctionListVM mAvailableFunctions;
            private System.Collections.ObjectModel.ObservableCollection<FunctionPopUpListVM> mFunctionList;
            private System.Collections.ObjectModel.ObservableCollection<PopUpPluListVM> mPopUpPluList;
            private System.Collections.ObjectModel.ObservableCollection<MacroVM> mMacroList;

        #endregion

        #region Properties

        /// <summary>
        /// Owning cash register configuration; PluList reads it without a null check on first read,
        /// and the metadata lookup reads its Model.
        /// </summary>
        public CashregisterConfigurationVM Owner { get; set; }
        #endregion

        #region Class constructors
        /// <summary>
        /// Standard constructor for PopUpAndMacroListConfigurationVM.
        /// </summary>
        /// <param name="pModel">DTO that should be set into Model.</param>
        public PopUpAndMacroListConfigurationVM(MDMS_Common.DTO.Configuration.System.PopUpAndMacroListConfigurationDTO pModel, CashregisterConfigurationVM pOwner)
        {
            Owner = pOwner;
            this.SetValues(pModel);
        }
        #endregion
        public PluListVM PluList
        {
            get
            {
                // Built once from the owner's PLU configuration; pop-up PLU lists look up PLU IDs
                // in this list's model, so its first read needs Owner and Owner.PLUConfiguration
                // set.
                if(mPluList == null)
                {
                    mPluList = new PluListVM(Owner.PLUConfiguration.Plus, Owner.PLUConfiguration);
                }

                return this.mPluList;
            }
            set
            {
                this.mPluList = value;
                this.ThrowPropertyChangedEvent("PluList");
            }
        }

        public FunctionListVM AvailableFunctions
        {
            get
            {
                if(this.mAvailableFunctions == null)
                {
                    MDMS_Common.DTO.Configuration.Metadata.CashregisterProgrammingMetadata lMetaData = GetProgrammingMetadata();
                    // Without programming metadata the field stays null and the getter returns
                    // null, and each later read tries again until metadata is present.
                    if(lMetaData != null)
                        this.mAvailableFunctions = new FunctionListVM(lMetaData.AvailableFunctions);
                }

                return this.mAvailableFunctions;
            }
            set
            {
                this.mAvailableFunctions = value;
                this.ThrowPropertyChangedEvent("AvailableFunctions");
            }
        }

        /// <summary>
        /// Gets the configuration specific metadata from the time of programming this cashregister
        /// </summary>
        /// <returns></returns>
        private MDMS_Common.DTO.Configuration.Metadata.CashregisterProgrammingMetadata GetProgrammingMetadata()
        {
            // Returns null when there is no owner or the owner has no model, rather than throwing.
            if (Owner != null && Owner.Model != null)
                return Owner.Model.Metadata;
            else
                return null;
        }

        #region Properties
        public System.Collections.ObjectModel.ObservableCollection<FunctionPopUpListVM> FunctionList
        {
            get
            {
                // Stays null while Model is null; with a model whose PopUpFunctionLists is null
                // the result is an empty collection.
                if (this.mFunctionList == null && this.Model != null)
                {
                    this.mFunctionList = new System.Collections.ObjectModel.ObservableCollection<Function.FunctionPopUpListVM>();
                    if (this.Model.PopUpFunctionLists != null)
                    {
                        foreach (MDMS_Common.DTO.Configuration.System.PopUpFunctionListDTO lFunctionList in this.Model.PopUpFunctionLists)
                        {
                            this.mFunctionList.Add(new Function.FunctionPopUpListVM(lFunctionList, this)); 
                        }
                    }
                }

                return this.mFunctionList;
            }
            set
            {
                this.mFunctionList = value;
                this.ThrowPropertyChangedEvent("FunctionList");
            }
        }

        public System.Collections.ObjectModel.ObservableCollection<PopUpPluListVM> PopUpPluList
        {
            get
            {
                // Unlike FunctionList, this stays null when the model has no PopUpPluLists, so the
                // collection is only created once a list of DTOs exists.
                if (this.mPopUpPluList == null && this.Model != null && this.Model.PopUpPluLists != null)
                {
                    this.mPopUpPluList = new ObservableCollection<PopUpPluListVM>();

                    foreach (MDMS_Common.DTO.Configuration.System.PopUpPluListDTO lPopUpPluList in this.Model.PopUpPluLists)
                    {
                        try
                        {
                            this.mPopUpPluList.Add(new PopUpPluListVM(lPopUpPluList, this));
                        }
                        catch(Exception ex)
                        {
                            // A list whose view model construction throws is logged and left out,
                            // so ToDataTransferObject also omits it from the saved DTO.
                            Log.Error(ex);
                        }
                    }
                }

                return this.mPopUpPluList;
            }
            set
            {
                this.mPopUpPluList = value;
                this.ThrowPropertyChangedEvent("PopUpPluList");
            }
        }

        public System.Collections.ObjectModel.ObservableCollection<MacroVM> MacroList
        {
            get
            {
                if (this.mMacroList == null)
                {
                    this.mMacroList = new System.Collections.ObjectModel.ObservableCollection<Macro.MacroVM>();
                    // Reads Model without a null check; the constructor, through SetValues, leaves
                    // Model non-null.
                    if (this.Model.Macros != null)
                    {
                        foreach (MDMS_Common.DTO.Configuration.System.MacroDTO lMacro in this.Model.Macros)
                        {
                            // Null macro DTOs are skipped, so a DTO rebuilt by
                            // ToDataTransferObject has fewer entries than a source that contained
                            // nulls.
                            if(lMacro != null)
                            {
                                this.mMacroList.Add(new Macro.MacroVM(lMacro,this));
                            }                            
                        }
                    }
                }

                return this.mMacroList;
            }
            set
            {
                this.mMacroList = value;
                this.ThrowPropertyChangedEvent("MacroList");
            }
        }

        /// <summary>
        /// Sets the given DataTransferObject into the Model property of this instance.
        /// </summary>
        /// <param name="pModel">DTO that should be set into Model.</param>
        public void SetValues(MDMS_Common.DTO.Configuration.System.PopUpAndMacroListConfigurationDTO pModel)
        {
            // Replaces a null DTO with an empty one. Only Model is swapped; collections already
            // built keep their view models from the previous model until their setters replace
            // them.
            if (pModel == null)
                pModel = new MDMS_Common.DTO.Configuration.System.PopUpAndMacroListConfigurationDTO();

            this.Model = pModel;
        }

        /// <summary>
        /// Returns the viewmodel as PopUpAndMacroListConfigurationDTO data transfer object.
        /// </summary>
        /// <returns>PopUpAndMacroListConfigurationDTO data transfer object.</returns>
        public new PopUpAndMacroListConfigurationDTO ToDataTransferObject()
        {
            // Ensures a model exists, so that FunctionList, whose getter returns null without one,
            // is built below.
            if(this.Model == null)
                this.Model = new PopUpAndMacroListConfigurationDTO();

            // Lists never shown are built here, from the model, before its lists are cleared.
            _ = this.MacroList;
            _ = this.FunctionList;
            _ = this.PopUpPluList;

            if (this.Model.Macros == null)
                this.Model.Macros = new List<MDMS_Common.DTO.Configuration.System.MacroDTO>();
            // Example: a model with three macros whose MacroList was never read gets three
            // MacroVMs from the forcing read above; clearing then leaves those view models as the
            // only copy, and the loop writes three DTOs back.
            this.Model.Macros.Clear();
            foreach(Macro.MacroVM lMacro in this.MacroList)
            {
                this.Model.Macros.Add(lMacro.ToDataTransferObject());
            }

            if (this.Model.PopUpFunctionLists == null)
                this.Model.PopUpFunctionLists = new List<MDMS_Common.DTO.Configuration.System.PopUpFunctionListDTO>();
            this.Model.PopUpFunctionLists.Clear();
            foreach (Function.FunctionPopUpListVM lPopUpFunctionList in this.FunctionList)
            {
                this.Model.PopUpFunctionLists.Add(lPopUpFunctionList.ToDataTransferObject());
            }

            // If the model has no pop-up PLU lists, the read above left PopUpPluList null;
            // creating the empty list here lets the getter below build an empty collection instead
            // of returning null.
            if (this.Model.PopUpPluLists == null)
                this.Model.PopUpPluLists = new List<MDMS_Common.DTO.Configuration.System.PopUpPluListDTO>();
            this.Model.PopUpPluLists.Clear();
            foreach (PopUpPluListVM lPopUpPluList in this.PopUpPluList)
            {
                this.Model.PopUpPluLists.Add(lPopUpPluList.ToDataTransferObject());
            }
            // The returned DTO is the same object as Model, with its three lists rewritten in
            // place.
            return this.Model;
        }

        /// <summary>
        /// Gets or sets the underlying data transfer object for further information.
        /// </summary>
        public new PopUpAndMacroListConfigurationDTO Model { get; set; }
        #endregion
    }
}
