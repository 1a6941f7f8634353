/*
 * Abstract base for lists that let the user pick items. Subclasses fill Items through AddItem or
 * AddItems, which skip items whose Caption is already present and subscribe to each added item's
 * IsSelectedChanged. Every such change, and every assignment of SelectedItem, is relayed as one
 * IsSelectedChangedAnyItem event, so listeners watch the whole list instead of single items.
 * Select-all and deselect-all commands set IsSelected on every item and can execute only while
 * Items is not empty.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace MDMS_GUI.ViewModel.Common.Selection
{
    /// <summary>
    /// Common Selection Viewmodel Element
    /// </summary>
    public abstract class ASelectionVM : ABaseVM
    {
        #region fields

        private ObservableCollection<ASelectableItem> mItems;
        private ASelectableItem mSelectedItem;
        private RelayCommand mDeselectAllComamnd;
        private RelayCommand mSelectAllCommand;
        private bool mIsEnabled;

        #endregion fields

        #region ctor

        public ASelectionVM()
        {
            Items = new ObservableCollection<ASelectableItem>();
        }

        #endregion ctor

        #region properties

        /// <summary>
        /// Item list that should be chosen from the user
        /// </summary>
        public ObservableCollection<ASelectableItem> Items
        {
            get
            {
                return mItems;
            }

            // Assigning a new collection bypasses AddItem, so its items get no duplicate check and
            // no IsSelectedChanged subscription.
            set
            {
                mItems = value;
                ThrowPropertyChangedEvent("Items");
            }
        }

        /// <summary>
        /// Currently selected item
        /// </summary>
        public ASelectableItem SelectedItem
        {
            get
            {
                return mSelectedItem;
            }

            // The any-item event is raised before the property change notification, and it is
            // raised even when the value is null.
            set
            {
                mSelectedItem = value;
                OnIsSelectedChangedAnyItem(new IsSelectedChangedAnyItemEventArgs { Item = value });
                ThrowPropertyChangedEvent("SelectedItem");
            }
        }

        /// <summary>
        /// Command for deselecting all elements in the list
        /// </summary>
        public RelayCommand DeselectAllCommand
        {
            get
            {
                // Created on first access; the setter allows replacing the command, with a change
                // notification.
                if (mDeselectAllComamnd == null)
                {
                    mDeselectAllComamnd = new RelayCommand(DeselectAllComamndExecute, DeselectAllComamndCanExecute);
                }
                return mDeselectAllComamnd;
            }

            set
            {
                mDeselectAllComamnd = value;
                ThrowPropertyChangedEvent("DeselectAllCommand");
            }
        }

        private void SetIsSelectedAll(bool pValue)
        {
            foreach (ASelectableItem item in Items)
            {
                item.IsSelected = pValue;
            }
        }

        private void DeselectAllComamndExecute(object pObj)
        {
            SetIsSelectedAll(false);
        }

        private bool DeselectAllComamndCanExecute(object pObj)
        {
            return ItemsNotEmpty();
        }

        public bool IsEnabled
        {
            get
            {
                return mIsEnabled;
            }

            set
            {
                mIsEnabled = value;
                ThrowPropertyChangedEvent("IsEnabled");
            }
        }

        /// <summary>
        /// Command that selects all elements in the list
        /// </summary>
        public RelayCommand SelectAllCommand
        {
            get
            {
                if (mSelectAllCommand == null)
                {
                    mSelectAllCommand = new RelayCommand(SelectAllCommandExecute, SelectAllCommandCanExecute);
                }
                return mSelectAllCommand;
            }

            set
            {
                mSelectAllCommand = value;
                ThrowPropertyChangedEvent("SelectAllCommand");
            }
        }

        /// <summary>
        /// Shared by both CanExecute checks; a null or empty Items list disables select-all and
        /// deselect-all.
        /// </summary>
        private Boolean ItemsNotEmpty()
        {
            return Items != null && Items.Count > 0;
        }

        private bool SelectAllCommandCanExecute(object pObj)
        {
            return ItemsNotEmpty();
        }

        private void SelectAllCommandExecute(object pObj)
        {
            SetIsSelectedAll(true);
        }

        #endregion properties

        #region methods

        /// <summary>
        /// Duplicates inside the given list are also skipped, because each check sees the items
        /// already added; captions A, B, A add only A and B.
        /// </summary>
        protected void AddItems(List<ASelectableItem> pItems)
        {
            foreach (ASelectableItem item in pItems)
            {
                AddItem(item);
            }
        }

        /// <summary>
        /// Add an item to the selection
        /// </summary>
        /// <param name="pItem">Item that should be added</param>
        protected void AddItem(ASelectableItem pItem)
        {
            if (ElementExists(pItem))
            {
                return;
            }
            // The handler is attached only for items actually added, so a skipped duplicate is
            // never subscribed.
            pItem.IsSelectedChanged += IsSelectedChangedHandler;
            Items.Add(pItem);
        }

        private void IsSelectedChangedHandler(object pSender, ASelectableItem.IsSelectedChangedEventArgs pArgs)
        {
            // The sender is cast to ASelectableItem, so only items of that type may raise this
            // event; the event's own arguments are not used.
            OnIsSelectedChangedAnyItem(new IsSelectedChangedAnyItemEventArgs { Item = (ASelectableItem) pSender });
        }

        public event IsSelectedChangedAnyItemEvent IsSelectedChangedAnyItem;

        public void OnIsSelectedChangedAnyItem(IsSelectedChangedAnyItemEventArgs pPargs)
        {
            // The delegate is copied first so a handler removed between the null check and the
            // call cannot cause a null invocation.
            IsSelectedChangedAnyItemEvent tmp = IsSelectedChangedAnyItem;
            if (tmp != null)
            {
                tmp(this, pPargs);
            }
        }

        public class IsSelectedChangedAnyItemEventArgs
        {
            public ISelectable Item;
        }

        public delegate void IsSelectedChangedAnyItemEvent(object pSender, IsSelectedChangedAnyItemEventArgs pArgs);

        /// <summary>
        /// Linear scan that treats two items with equal Caption as the same element, whatever their
        /// other state.
        /// </summary>
        protected bool ElementExists(ASelectableItem pItem)
        {
            foreach (ASelectableItem item in Items)
            {
                if (item.Caption == pItem.Caption)
                {
                    return true;
                }
            }
            return false;
        }

        #endregion methods
    }
}
