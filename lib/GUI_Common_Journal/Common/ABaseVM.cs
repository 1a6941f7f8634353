/*
 * Gives view models change notification plus shown and enabled state. Visibility is one flag read
 * both as IsVisible and as the WPF Visibility of VMVisibility, so every change raises the event
 * for both names.
 */
using System.ComponentModel;
using System.Windows;
using log4net;

namespace GUI_Common_Journal.Common
{
    /// <summary>
    /// Base of every view model: property change notification, visibility and enabled state.
    /// Visibility is kept as a plain flag and converted in the property.
    /// </summary>
    public abstract class ABaseVM : INotifyPropertyChanged
    {
        #region Fields
        /// <summary>
        /// One logger for the base type is shared by every subclass, so its entries name ABaseVM
        /// rather than the concrete view model.
        /// </summary>
        protected static readonly ILog Log = LogManager.GetLogger(typeof(ABaseVM));

        /// <summary>
        /// Both flags start true: a new view model is visible and enabled.
        /// </summary>
        private bool mIsVisible = true;
        private bool mIsEnabled = true;
        #endregion

        #region EventHandling
        public event PropertyChangedEventHandler PropertyChanged;

        protected void ThrowPropertyChangedEvent(string pPropertyName)
        {
            OnPropertyChanged(new PropertyChangedEventArgs(pPropertyName));
        }

        protected virtual void OnPropertyChanged(PropertyChangedEventArgs pArgs)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            // Copying the delegate first keeps an unsubscribe on another thread from nulling it
            // between the check and the call.
            if (handler != null) handler(this, pArgs);
        }
        #endregion

        #region Properties
        public bool IsVisible
        {
            get { return mIsVisible; }
        }

        public Visibility VMVisibility
        {
            get { return mIsVisible ? Visibility.Visible : Visibility.Collapsed; }
            // Hidden counts as not visible, like Collapsed, so setting Hidden and reading back
            // yields Collapsed.
            set { SetVisible(value == Visibility.Visible); }
        }

        public virtual bool IsEnabled
        {
            get { return mIsEnabled; }
            set
            {
                mIsEnabled = value;
                // The event is raised even when the value does not change.
                ThrowPropertyChangedEvent("IsEnabled");
            }
        }
        #endregion

        #region Methods
        public void SetVisible(bool pVisible = true)
        {
            mIsVisible = pVisible;
            ThrowPropertyChangedEvent("VMVisibility");
            ThrowPropertyChangedEvent("IsVisible");
        }

        public void SetInvisible()
        {
            SetVisible(false);
        }

        public void SetEnabled(bool pEnabled = true)
        {
            IsEnabled = pEnabled;
        }

        public void SetDisabled()
        {
            SetEnabled(false);
        }
        #endregion
    }
}
