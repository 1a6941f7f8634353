/*
 * Presents a list of function DTOs as an observable collection of FunctionVM items for a WPF list,
 * and writes that collection back as a DTO list. Item visibility comes either from each function's
 * macro-allowed flag or from a classification filter: when the filter's SelectedItem changes,
 * items that don't match are collapsed. The filter is created lazily over Items. Dropping a
 * FunctionVM onto the list appends a new item built from the dropped one.
 */
using MDMS_Common.DTO.Configuration.System.Functions;
using MDMS_Common.Enum.AccountingSystem.ECRSystem;
using MDMS_Common.Enum.SoftwareSwitches;
using MDMS_GUI.ViewModel.Common;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.Common
{
    public class FunctionListVM : AGenericVM<List<FunctionDTO>>, GongSolutions.Wpf.DragDrop.IDropTarget
    {
        public FunctionListVM()
        {
            Items = new System.Collections.ObjectModel.ObservableCollection<FunctionVM>();
        }

        /// <summary>
        /// Chaining to this() creates Items before SetValues fills it; without that order the Add
        /// calls would hit a null collection.
        /// </summary>
        public FunctionListVM(List<FunctionDTO> pDto) : this()
        {
            SetValues(pDto);
        }

        public FunctionListVM(List<FunctionDTO> pDto, bool pShowOnlyMacroAllowedFunctions) : this(pDto)
        {
            if (pShowOnlyMacroAllowedFunctions)
            {
                SetMacroAllowedVisibility();
            }
        }

        private FunctionFilterVM mFunctionFilter;
        public FunctionFilterVM FunctionFilter
        {
            get
            {
                // Created on first read, wrapping the Items collection current at that time; only
                // a filter built here gets FilterChangedHandler attached, and one assigned through
                // the setter does not.
                if (mFunctionFilter == null)
                {
                    mFunctionFilter = new FunctionFilterVM(Items);
                    mFunctionFilter.PropertyChanged += FilterChangedHandler;
                }
                return mFunctionFilter;
            }
            set
            {
                mFunctionFilter = value;
                OnPropertyChanged(new PropertyChangedEventArgs("FunctionFilter"));
            }
        }

        private void FilterChangedHandler(object pPsender, PropertyChangedEventArgs pPropertyChangedEventArgs)
        {
            // Only a change of the selected classification reapplies filtering; other filter
            // property changes are ignored.
            if (pPropertyChangedEventArgs.PropertyName == "SelectedItem")
            {
                FilterByType(FunctionFilter.SelectedItem.Model.FunctionClassificationType);
            }
        }

        private void FilterByType(FunctionClassificationType pType)
        {
            // Every item is reset to Visible first, so any earlier filtering, including
            // macro-allowed collapsing, is discarded; with All every item stays visible.
            SetAllFunctionsVisible();
            if (pType != FunctionClassificationType.All)
            {
                foreach (FunctionVM functionVM in Items)
                {
                    if (functionVM.Model.FunctionMetadata.FunctionClassificationType != pType)
                    {
                        functionVM.VMVisibility = Visibility.Collapsed;
                    }
                }
            }
        }

        private void SetAllFunctionsVisible()
        {
            foreach (FunctionVM functionVM in Items)
            {
                functionVM.VMVisibility = Visibility.Visible;
            }
        }

        private System.Collections.ObjectModel.ObservableCollection<FunctionVM> mItems;
        public System.Collections.ObjectModel.ObservableCollection<FunctionVM> Items
        {
            get
            {
                return mItems;
            }
            set
            {
                mItems = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Items"));
            }
        }

        public override List<FunctionDTO> ToDataTransferObject()
        {
            // The list is cleared and refilled in Items order. After SetValues, Model is the very
            // list the caller passed in, so that list is overwritten too.
            if (Model == null)
            {
                Model = new List<FunctionDTO>();
            }
            Model.Clear();
            foreach (FunctionVM functionVM in Items)
            {
                Model.Add(functionVM.ToDataTransferObject());
            }
            return Model;
        }

        protected override sealed void SetValues(List<FunctionDTO> pDto)
        {
            // A null list leaves Items empty and Model unassigned; items are appended, not
            // replaced, so calling again adds to existing entries.
            if (pDto == null)
            {
                return;
            }
            foreach (FunctionDTO functionDTO in pDto)
            {
                Items.Add(new FunctionVM(functionDTO));
            }
            Model = pDto;
        }

        public void SetMacroAllowedVisibility()
        {
            if (Items != null)
            {
                foreach (FunctionVM item in Items)
                {
                    item.VMVisibility = (item.Model.MacroAllowed ? Visibility.Visible : Visibility.Collapsed);
                }
            }
        }

        #region Implementation of IDropTarget

        public void DragOver(GongSolutions.Wpf.DragDrop.IDropInfo pDropInfo)
        {
            if (pDropInfo == null || pDropInfo.Data == null)
            {
                return;
            }

            // Only FunctionVM data gets the Copy effect; for anything else Effects is left as it
            // is.
            if (pDropInfo.Data is FunctionVM)
            {
                pDropInfo.Effects = DragDropEffects.Copy;
            }
        }


        public void Drop(GongSolutions.Wpf.DragDrop.IDropInfo pDropInfo)
        {
            if (pDropInfo == null || pDropInfo.Data == null)
            {
                return;
            }

            FunctionVM function = pDropInfo.Data as FunctionVM;
            if (function == null)
            {
                return;
            }

            // The new item is always appended at the end, whatever the drop position, and wraps a
            // FunctionDTO built from the dropped item's model.
            Items.Add(new FunctionVM(function));
        }

        #endregion Implementation of IDropTarget
    }
}
