/*
 * Couples a selection-list item with a data transfer object of type T. Model holds the object and
 * subclasses convert to and from it. SelectItemCommand sets the inherited IsSelected flag and is
 * enabled only while the item is not selected.
 */
namespace MDMS_GUI.ViewModel.Common.Selection
{
    /// <summary>
    /// A selectable item over a data transfer object of type T; SelectItemCommand selects it.
    /// </summary>
    public abstract class ASelectableGenericVMItem<T> : ASelectableItem
    {
        #region Fields
        private T mModel;
        private RelayCommand mSelectItemCommand;
        #endregion

        #region Properties
        public T Model
        {
            get { return mModel; }
            set
            {
                mModel = value;
                ThrowPropertyChangedEvent("Model");
            }
        }

        public RelayCommand SelectItemCommand
        {
            get
            {
                // Built once, on first read. Executing it only ever selects the item and never
                // deselects it.
                return mSelectItemCommand ?? (mSelectItemCommand = new RelayCommand(p => IsSelected = true, SelectItemCommandCanExecute));
            }
        }
        #endregion

        #region Methods
        public abstract T ToDataTransferObject();

        protected abstract void SetValues(T pModel);

        /// <summary>
        /// Subclasses may override this to add conditions; the base keeps the command disabled for
        /// an item that is already selected.
        /// </summary>
        protected virtual bool SelectItemCommandCanExecute(object pObj)
        {
            return !IsSelected;
        }
        #endregion
    }
}
