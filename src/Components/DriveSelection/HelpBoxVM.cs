namespace MDMS_GUI.ViewModel.Components.DriveSelection
{
    /// <summary>
    /// The help text shown with a drive choice.
    /// </summary>
    public class HelpBoxVM : ABaseVM
    {
        #region Fields
        private string mText;
        #endregion

        #region Properties
        public string Text
        {
            get { return mText; }
            set
            {
                mText = value;
                ThrowPropertyChangedEvent("Text");
            }
        }
        #endregion
    }
}
