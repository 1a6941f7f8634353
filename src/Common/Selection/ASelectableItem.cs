/*
 * Base for list items that carry a caption and a selected flag. Setting IsSelected notifies
 * bindings on every assignment, but raises IsSelectedChanged, with the new value, only when the
 * flag actually changes.
 */
using System;

namespace MDMS_GUI.ViewModel.Common.Selection
{
    /// <summary>
    /// An item of a selection list, with a caption and a selected flag.
    /// </summary>
    public abstract class ASelectableItem : ABaseVM, ISelectable
    {
        #region Fields
        private string mCaption;
        private bool mIsSelected;
        #endregion

        #region EventHandling
        public delegate void IsSelectedChangedEvent(object pSender, IsSelectedChangedEventArgs pArgs);

        public event IsSelectedChangedEvent IsSelectedChanged;

        public class IsSelectedChangedEventArgs : EventArgs
        {
            public bool IsSelected { get; set; }
        }
        #endregion

        #region Properties
        public string Caption
        {
            get { return mCaption; }
            set
            {
                mCaption = value;
                ThrowPropertyChangedEvent("Caption");
            }
        }

        public bool IsSelected
        {
            get { return mIsSelected; }
            set
            {
                // Compared before assigning, so setting true and then true again fires no
                // IsSelectedChanged the second time.
                bool changed = mIsSelected != value;
                mIsSelected = value;
                ThrowPropertyChangedEvent("IsSelected");
                // Copying the delegate first means that a subscriber unsubscribing between the
                // check and the call cannot cause a null invocation.
                IsSelectedChangedEvent handler = IsSelectedChanged;
                if (changed && handler != null) handler(this, new IsSelectedChangedEventArgs { IsSelected = value });
            }
        }
        #endregion
    }
}
