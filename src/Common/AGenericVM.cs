namespace MDMS_GUI.ViewModel.Common
{
    /// <summary>
    /// A view model over a data transfer object of type T.
    /// </summary>
    public abstract class AGenericVM<T> : ABaseVM
    {
        private T mModel;

        public T Model
        {
            get { return mModel; }
            set
            {
                mModel = value;
                ThrowPropertyChangedEvent("Model");
            }
        }

        public abstract T ToDataTransferObject();

        protected abstract void SetValues(T pModel);
    }
}
