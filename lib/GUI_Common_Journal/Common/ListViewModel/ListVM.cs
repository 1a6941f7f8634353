/*
 * Keeps an observable collection, one selected item and a caption, and raises property-changed
 * notifications through ThrowPropertyChangedEvent so bindings stay current. Every change of
 * selection goes through SelectItem, which raises SelectedItemChanged with the old and new item
 * unless told not to. AnyItemsExist and NoItemsTextVisibility are computed from Items, so every
 * member that changes the items announces them again.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;

namespace GUI_Common_Journal.Common.ListViewModel
{
    /// <summary>
    /// A list of view models with one selected item.
    /// </summary>
    public class ListVM<T> : ABaseVM
    {
        #region Fields
        private ObservableCollection<T> mItems;
        private T mSelectedItem;
        private string mCaption;
        #endregion

        #region Con-Decon-structur
        public ListVM()
        {
            mItems = new ObservableCollection<T>();
        }
        #endregion

        #region EventHandling
        public delegate void SelectedItemChangedEvent(object pSender, SelectedItemChangedEventArgs pArgs);

        public event SelectedItemChangedEvent SelectedItemChanged;

        protected virtual void OnSelectedItemChanged(SelectedItemChangedEventArgs pArgs)
        {
            // The delegate is copied into a local first, so a handler that unsubscribes between
            // the null check and the call cannot cause a null reference.
            SelectedItemChangedEvent handler = SelectedItemChanged;
            if (handler != null) handler(this, pArgs);
        }

        public class SelectedItemChangedEventArgs : EventArgs
        {
            public SelectedItemChangedEventArgs(T pOldItem, T pNewItem)
            {
                OldItem = pOldItem;
                NewItem = pNewItem;
            }

            public T OldItem { get; private set; }

            public T NewItem { get; private set; }
        }
        #endregion

        #region Properties
        public ObservableCollection<T> Items
        {
            get { return mItems; }
            set
            {
                // A new collection changes what AnyItemsExist and NoItemsTextVisibility compute,
                // so both are announced along with Items.
                mItems = value;
                ThrowPropertyChangedEvent("Items");
                ThrowPropertyChangedEvent("AnyItemsExist");
                ThrowPropertyChangedEvent("NoItemsTextVisibility");
            }
        }

        public virtual T SelectedItem
        {
            get { return mSelectedItem; }
            // A binding that sets this always raises SelectedItemChanged; code that must change
            // the selection silently calls SelectItem with pNotify false.
            set { SelectItem(value, true); }
        }

        public string Caption
        {
            get { return mCaption; }
            set
            {
                mCaption = value;
                ThrowPropertyChangedEvent("Caption");
            }
        }

        public bool AnyItemsExist
        {
            get { return Items != null && Items.Count > 0; }
        }

        public Visibility NoItemsTextVisibility
        {
            get { return AnyItemsExist ? Visibility.Collapsed : Visibility.Visible; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Selects the item; pNotify false changes the selection without raising SelectedItemChanged.
        /// </summary>
        public void SelectItem(T pItem, bool pNotify = true)
        {
            // The old item is captured before it is overwritten so the event can report both.
            // PropertyChanged fires even when pNotify is false, so bindings follow the new
            // selection either way.
            T old = mSelectedItem;
            mSelectedItem = pItem;
            ThrowPropertyChangedEvent("SelectedItem");
            if (pNotify) OnSelectedItemChanged(new SelectedItemChangedEventArgs(old, pItem));
        }

        public void SelectFirstItem()
        {
            // On a null or empty list this selects default(T), null for reference types, and still
            // raises SelectedItemChanged.
            SelectItem(AnyItemsExist ? Items[0] : default(T));
        }

        public bool AnyItemSelected()
        {
            return SelectedItem != null;
        }

        public virtual void Add(T pItem)
        {
            if (Items == null) Items = new ObservableCollection<T>();
            Items.Add(pItem);
            ThrowPropertyChangedEvent("AnyItemsExist");
            ThrowPropertyChangedEvent("NoItemsTextVisibility");
        }

        public virtual void Clear()
        {
            if (Items != null) Items.Clear();
            SelectItem(default(T));
            ThrowPropertyChangedEvent("AnyItemsExist");
            ThrowPropertyChangedEvent("NoItemsTextVisibility");
        }

        public void RemoveSelectedItem()
        {
            // Returns before any notification when there is nothing to remove. Otherwise Remove
            // drops the first equal item, and the selection is reset with notification.
            if (Items == null || SelectedItem == null) return;
            Items.Remove(SelectedItem);
            SelectItem(default(T));
            ThrowPropertyChangedEvent("AnyItemsExist");
            ThrowPropertyChangedEvent("NoItemsTextVisibility");
        }
        #endregion
    }
}
