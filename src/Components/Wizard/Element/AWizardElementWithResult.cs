/*
 * Adds to a wizard step a typed Result that later steps read. Result holds default(T) until set,
 * and each set raises PropertyChanged so bound views follow.
 */
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Components.Wizard.Element
{
    /// <summary>
    /// A wizard step that produces a result for the later steps.
    /// </summary>
    public abstract class AWizardElementWithResult<T> : AWizardElement
    {
        #region Fields
        private T mResult;
        #endregion

        #region Con-Decon-structur
        /// <summary>
        /// Passes the view on to the base class, which binds it to this element.
        /// </summary>
        protected AWizardElementWithResult(UserControl pView)
            : base(pView)
        {
        }
        #endregion

        #region Properties
        public T Result
        {
            get { return mResult; }
            set
            {
                mResult = value;
                ThrowPropertyChangedEvent("Result");
            }
        }
        #endregion
    }
}
