/*
 * Keeps the validation messages of a view and derives validity from the list being empty. Each way
 * of changing the list (replace, add, clear) ends in Changed, which notifies both Messages and
 * IsDataValid so bindings to either refresh. ShowMessages is a separate display flag that none of
 * these operations touch.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using MDMS_GUI.ViewModel.Common;

namespace MDMS_GUI.ViewModel.Components.DataValidation
{
    /// <summary>
    /// The validation messages of a view; the data is valid while there is none.
    /// </summary>
    public class DataValidationVM : ABaseVM
    {
        #region Fields
        /// <summary>
        /// Created once and then only cleared or filled, so views bound to the collection keep the
        /// same instance.
        /// </summary>
        private ObservableCollection<string> mMessages = new ObservableCollection<string>();
        private bool mShowMessages;
        #endregion

        #region Properties
        public ObservableCollection<string> Messages
        {
            get { return mMessages; }
        }

        public bool IsDataValid
        {
            get { return mMessages.Count == 0; }
        }

        public bool ShowMessages
        {
            get { return mShowMessages; }
            set
            {
                mShowMessages = value;
                ThrowPropertyChangedEvent("ShowMessages");
            }
        }
        #endregion

        #region Methods
        public void SetMessages(List<string> pMessages)
        {
            mMessages.Clear();
            // A null list just clears the messages, which makes the data valid.
            if (pMessages != null)
            {
                foreach (string message in pMessages) mMessages.Add(message);
            }
            Changed();
        }

        public void AddMessage(string pMessage)
        {
            mMessages.Add(pMessage);
            Changed();
        }

        public void ClearMessages()
        {
            mMessages.Clear();
            Changed();
        }

        private void Changed()
        {
            ThrowPropertyChangedEvent("Messages");
            ThrowPropertyChangedEvent("IsDataValid");
        }
        #endregion
    }
}
