/*
 * Mirrors the data facade's loading reports as a state text and a visibility flag, updating both
 * each time the facade raises its loading event.
 */
using MDMS_GUI.DataAccess;

namespace MDMS_GUI.ViewModel.Components.LoadingAnimation
{
    /// <summary>
    /// The shell's loading indicator: visible while the data facade reports that data is loading,
    /// with the facade's state text.
    /// </summary>
    public class LoadingAnimationVM : ABaseVM
    {
        #region Fields
        private string mCurrentState;
        #endregion

        #region Con-Decon-structur
        public LoadingAnimationVM(MainVM pOwner)
        {
            // Starts hidden, so the indicator only appears once the facade reports that loading
            // has begun.
            SetInvisible();
            DataFacade.Instance.DataLoadingChanged += DataLoadingChangedHandler;
        }
        #endregion

        #region Properties
        public string CurrentState
        {
            get { return mCurrentState; }
            set
            {
                mCurrentState = value;
                ThrowPropertyChangedEvent("CurrentState");
            }
        }
        #endregion

        #region Methods
        private void DataLoadingChangedHandler(object pSender, DataFacade.DataLoadingEventArgs pArgs)
        {
            // The text is set before the visibility changes, so the indicator appears showing the
            // current state rather than the previous one.
            CurrentState = pArgs.CurrentState;
            SetVisible(pArgs.IsDataLoading);
        }
        #endregion
    }
}
