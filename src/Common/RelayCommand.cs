using System;

namespace MDMS_GUI.ViewModel.Common
{
    /// <summary>
    /// The program's relay command; the journal library's command holds the behaviour.
    /// </summary>
    public class RelayCommand : GUI_Common_Journal.Common.RelayCommand
    {
        public RelayCommand(Action<object> pExecute, Predicate<object> pCanExecute = null)
            : base(pExecute, pCanExecute)
        {
        }
    }
}
