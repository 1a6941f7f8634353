namespace GUI_Common_Journal.Common
{
    /// <summary>
    /// A view model over a data transfer object: it takes the values of one and gives one back.
    /// </summary>
    public interface IConvertableViewModel<T>
    {
        T Model { get; set; }

        void SetValues(T pModel);

        T ToDataTransferObject();
    }
}
