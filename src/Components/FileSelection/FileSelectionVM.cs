/*
 * Opens a file dialog when SelectFileCommand runs and, on confirmation, stores the chosen path in
 * FilePath and raises FileSelected. Message doubles as the dialog's title, so it must be set
 * before the command runs for a title to show. The event carries no data, so handlers read
 * FilePath from the sender.
 */
using Microsoft.Win32;

namespace MDMS_GUI.ViewModel.Components.FileSelection
{
    /// <summary>
    /// Lets the user choose a file; choosing one raises FileSelected.
    /// </summary>
    public class FileSelectionVM : ABaseVM
    {
        #region Fields
        private string mMessage;
        private string mFilePath;
        private RelayCommand mSelectFileCommand;
        #endregion

        #region EventHandling
        public delegate void FileSelectedEvent(object pSender, FileSelectedEventArgs pArgs);

        public event FileSelectedEvent FileSelected;

        public class FileSelectedEventArgs
        {
        }
        #endregion

        #region Properties
        public string Message
        {
            get { return mMessage; }
            set
            {
                mMessage = value;
                ThrowPropertyChangedEvent("Message");
            }
        }

        public string FilePath
        {
            get { return mFilePath; }
            set
            {
                mFilePath = value;
                ThrowPropertyChangedEvent("FilePath");
            }
        }

        public RelayCommand SelectFileCommand
        {
            get
            {
                if (mSelectFileCommand == null)
                {
                    // Built on first read, so all bindings share one command.
                    mSelectFileCommand = new RelayCommand(SelectFileCommandExecute);
                }
                return mSelectFileCommand;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Cancelling the dialog leaves FilePath as it was and raises nothing.
        /// </summary>
        private void SelectFileCommandExecute(object pObj)
        {
            OpenFileDialog lDialog = new OpenFileDialog { Title = Message };
            // ShowDialog returns a nullable bool, and comparing with true treats both false and
            // null as not confirmed.
            if (lDialog.ShowDialog() == true)
            {
                // The path is stored before the event is raised, so handlers already see the new
                // value.
                FilePath = lDialog.FileName;
                FileSelectedEvent handler = FileSelected;
                if (handler != null) handler(this, new FileSelectedEventArgs());
            }
        }
        #endregion
    }
}
