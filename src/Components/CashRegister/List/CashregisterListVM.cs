/*
 * Holds one CashRegisterVM per entry of a CashregisterList DTO. When the select command runs, it
 * raises CashregisterSelected with the currently selected item. SetValues clears the existing
 * items and wraps every DTO entry again. ToDataTransferObject returns the held model as is,
 * without rebuilding it from the items. SortByLastIntegrationDate reorders a copy of the model,
 * stores it as the new model, and regenerates the items from it.
 */
using System;
using System.Linq;
using System.Windows;
using GUI_Common_Journal.Common;
using GUI_Common_Journal.Common.ListViewModel;
using MDMS_Common.DTO.Cashregister;

namespace MDMS_GUI.ViewModel.Components.CashRegister.List
{
    public class CashregisterListVM : ListVM<CashRegisterVM>, IConvertableViewModel<CashregisterList>
    {
        #region constructor
        public CashregisterListVM(CashregisterList pModel)
        {
            SetValues(pModel);
        }

        /// <summary>
        /// With this constructor Model stays null until SetValues runs. Until then
        /// SortByLastIntegrationDate returns at once and ToDataTransferObject returns null.
        /// </summary>
        public CashregisterListVM()
        {
            
        }
        #endregion

        #region public properties
        public CashregisterList Model { get; set; }
        #endregion

        #region public member
        public void SetValues(CashregisterList pModel)
        {
            if (pModel == null)
            {
                pModel = new CashregisterList();
            }

            Model = pModel;

            // Clearing first means a repeated call replaces the item view models instead of
            // appending to them.
            if (Items != null)
            {
                Items.Clear();
            }
            
            foreach (var iCashRegisteVM in Model)
            {
                Add(new CashRegisterVM(iCashRegisteVM));
            }
        }

        public CashregisterList ToDataTransferObject()
        {
            return Model;
        }

        protected virtual void OnCashregisterSelected()
        {
            CashregisterSelectedEvent handler = CashregisterSelected;
            // SelectedItem is read at the moment of raising, so subscribers get the current
            // selection, which may be null. With no subscribers nothing happens.
            handler?.Invoke(this, new CashregisterSelectedEventArgs(SelectedItem));
        }

        public class CashregisterSelectedEventArgs
        {
            public CashregisterSelectedEventArgs(CashRegisterVM pSelectedItem)
            {
                SelectedCashregister = pSelectedItem;
            }

            public CashRegisterVM SelectedCashregister { get; set; }
        }
        #endregion

        #region public events
        public delegate void CashregisterSelectedEvent(object pSender, CashregisterSelectedEventArgs pArgs);

        public event CashregisterSelectedEvent CashregisterSelected;
        #endregion

        #region commands

        #region SelectCashregisterCommand
        private RelayCommand mSelectCashregisterCommand;
        public RelayCommand SelectCashregisterCommand
        {
            get
            {
                return mSelectCashregisterCommand ?? (mSelectCashregisterCommand = new RelayCommand(SelectCashregisterCommandExecute, SelectCashregisterCommandCanExecute));
            }
        }

        private void SelectCashregisterCommandExecute(object pObj)
        {
            OnCashregisterSelected();
        }

        /// <summary>
        /// Selection is always allowed; an empty selection is passed on to the event as is.
        /// </summary>
        private static bool SelectCashregisterCommandCanExecute(object pObj)
        {
            return true;
        }
        #endregion

        #endregion

        #region public methods

        public void SortByLastIntegrationDate()
        {
            if (Model == null)
            {
                return;
            }

            // Ascending sort by last integration time. Entries without metadata, or null entries,
            // get default(DateTime), the earliest possible value, so they come first. For example,
            // null metadata, 2 March and 1 March sort as null metadata, 1 March, 2 March.
            var tmpResult = Model.OrderBy(p =>
            {
                if (p != null && p.MDMSMetadata != null)
                {
                    return p.MDMSMetadata.LastDataIntegration;
                }
                return new DateTime();
            });

            if (tmpResult != null)
            {
                // The sorted copy becomes the new Model, and SetValues rebuilds every
                // CashRegisterVM from it, so earlier item instances are discarded.
                Model = new CashregisterList(tmpResult.ToList());
                SetValues(Model);
            }
        }
        #endregion
    }
}
