using System.Collections.ObjectModel;
using MDMS_GUI.ViewModel.Components.Wizard.Element;

namespace MDMS_GUI.ViewModel.Components.Wizard
{
    /// <summary>
    /// A wizard: a row of elements of which one is shown at a time. When the active element moves
    /// on, NextStepExecuted decides which element follows.
    /// </summary>
    public abstract class AWizard : ABaseVM
    {
        #region Fields
        private readonly ObservableCollection<AWizardElement> mElements = new ObservableCollection<AWizardElement>();
        private AWizardElement mActiveElement;
        #endregion

        #region Con-Decon-structur
        /// <summary>
        /// The elements exist once the constructor of the derived wizard runs.
        /// </summary>
        protected AWizard()
        {
            InitElements();
        }
        #endregion

        #region Properties
        public ObservableCollection<AWizardElement> Elements
        {
            get { return mElements; }
        }

        public AWizardElement ActiveElement
        {
            get { return mActiveElement; }
            private set
            {
                mActiveElement = value;
                ThrowPropertyChangedEvent("ActiveElement");
            }
        }
        #endregion

        #region Methods
        protected abstract void InitElements();

        protected abstract void NextStepExecuted(object pSender, AWizardElement.NavigationEventArgs pArgs);

        protected void AddElement(AWizardElement pElement)
        {
            pElement.NavigationExecuted += NavigationExecutedHandler;
            Elements.Add(pElement);
        }

        protected void SetElementActive(int pIndex)
        {
            ActiveElement = Elements[pIndex];
        }

        private void NavigationExecutedHandler(object pSender, AWizardElement.NavigationEventArgs pArgs)
        {
            if (pArgs.Direction == NavigationDirection.Next)
            {
                NextStepExecuted(pSender, pArgs);
            }
        }
        #endregion
    }
}
