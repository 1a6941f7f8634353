namespace MDMS_GUI.ViewModel.Common.Selection
{
    /// <summary>
    /// Interface for selectable items
    /// </summary>
    public interface ISelectable
    {
        /// <summary>
        /// Flag if item is selected
        /// </summary>
        bool IsSelected { get; set; }
        
        /// <summary>
        /// Event fired when IsSelected changed
        /// </summary>
        event ASelectableItem.IsSelectedChangedEvent IsSelectedChanged;

    }
}
