namespace MDMS_GUI.ViewModel.Components.Wizard.Element
{
    /// <summary>
    /// Direction for Navigation
    /// </summary>
    public  enum NavigationDirection
    {
        /// <summary>
        /// Move next
        /// </summary>
        Next,

        /// <summary>
        /// Move Back
        /// </summary>
        Previous
    }
}
