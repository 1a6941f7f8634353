/*
 * Holds an error's caption and message for display and turns the user's retry click into the
 * RetryCommandExecuted event. The view model retries nothing itself. Whoever subscribes decides
 * what to run again and may call SetMessage to show a new error.
 */
namespace MDMS_GUI.ViewModel.Components.ErrorMessage
{
    /// <summary>
    /// An error shown with a caption, its message and a retry command.
    /// </summary>
    public class ErrorMessageVM : ABaseVM
    {
        #region Fields
        private string mCaption;
        private string mMessage;
        private RelayCommand mRetryCommand;
        #endregion

        #region EventHandling
        public delegate void RetryCommandExecutedEvent(object pSender, RetryCommandExecutedEventArgs pArgs);

        public event RetryCommandExecutedEvent RetryCommandExecuted;

        public class RetryCommandExecutedEventArgs
        {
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

        public string Message
        {
            get { return mMessage; }
            set
            {
                mMessage = value;
                ThrowPropertyChangedEvent("Message");
            }
        }

        public RelayCommand RetryCommand
        {
            get
            {
                if (mRetryCommand == null)
                {
                    // Created on first read and kept, so every binding gets the same command
                    // instance.
                    mRetryCommand = new RelayCommand(RetryCommandExecute);
                }
                return mRetryCommand;
            }
        }
        #endregion

        #region Methods
        public void SetMessage(string pCaption, string pMessage)
        {
            // Caption is set before Message, and each raises its own PropertyChanged, so a view
            // sees two updates.
            Caption = pCaption;
            Message = pMessage;
        }

        private void RetryCommandExecute(object pObj)
        {
            // Reading the event into a local means the null check and the call use the same
            // subscriber list. With no subscriber, a retry click does nothing.
            RetryCommandExecutedEvent handler = RetryCommandExecuted;
            if (handler != null) handler(this, new RetryCommandExecutedEventArgs());
        }
        #endregion
    }
}
