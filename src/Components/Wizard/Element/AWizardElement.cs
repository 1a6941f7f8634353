using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Components.Wizard.Element
{
    /// <summary>
    /// One step of a wizard (AWizard) with its view. Its navigation command tells the wizard to
    /// move on.
    /// </summary>
    public abstract class AWizardElement : ABaseVM
    {
        #region Fields
        private RelayCommand mNavigationCommand;
        #endregion

        #region Con-Decon-structur
        protected AWizardElement(UserControl pView)
        {
            View = pView;
            View.DataContext = this;
        }
        #endregion

        #region EventHandling
        public delegate void NavigationExecutedEvent(object pSender, NavigationEventArgs pArgs);

        public event NavigationExecutedEvent NavigationExecuted;

        public class NavigationEventArgs
        {
            public NavigationDirection Direction { get; set; }
        }
        #endregion

        #region Properties
        public UserControl View { get; private set; }

        /// <summary>
        /// Takes the NavigationDirection as its parameter.
        /// </summary>
        public RelayCommand NavigationCommand
        {
            get
            {
                if (mNavigationCommand == null)
                {
                    mNavigationCommand = new RelayCommand(NavigationCommandExecute, NavigationCommandCanExecute);
                }
                return mNavigationCommand;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// An element without conditions of its own may always move on.
        /// </summary>
        protected virtual bool NavigationCommandCanExecute(object pObj)
        {
            return true;
        }

        protected void ExecuteNextStepCommand()
        {
            if (NavigationCommand.CanExecute(NavigationDirection.Next))
            {
                NavigationCommand.Execute(NavigationDirection.Next);
            }
        }

        private void NavigationCommandExecute(object pObj)
        {
            NavigationExecutedEvent handler = NavigationExecuted;
            if (handler != null) handler(this, new NavigationEventArgs { Direction = (NavigationDirection)pObj });
        }
        #endregion
    }
}
