/*
 * Wraps an execute delegate and an optional can-execute predicate as an ICommand, so buttons can
 * bind to view model methods such as the paging commands.
 */
using System;
using System.Windows.Input;

namespace GUI_Common_Journal.Common
{
    /// <summary>
    /// A command that relays Execute and CanExecute to delegates.
    /// </summary>
    public class RelayCommand : ICommand
    {
        #region Fields
        private readonly Action<object> mExecute;
        private readonly Predicate<object> mCanExecute;
        #endregion

        #region Con-Decon-structur
        public RelayCommand(Action<object> pExecute, Predicate<object> pCanExecute = null)
        {
            if (pExecute == null) throw new ArgumentNullException("pExecute");
            mExecute = pExecute;
            mCanExecute = pCanExecute;
        }
        #endregion

        #region ICommand
        public event EventHandler CanExecuteChanged
        {
            // Forwards to WPF's CommandManager.RequerySuggested, so the UI asks CanExecute again
            // after input or focus changes, and the command never raises the event itself.
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public bool CanExecute(object pParameter)
        {
            // Without a predicate the command is always enabled.
            return mCanExecute == null || mCanExecute(pParameter);
        }

        public void Execute(object pParameter)
        {
            mExecute(pParameter);
        }
        #endregion
    }
}
