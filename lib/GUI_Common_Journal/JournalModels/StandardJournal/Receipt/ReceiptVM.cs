/*
 * Holds one receipt model as given and returns that same object as its data transfer object, so
 * the view model and its caller share one instance.
 */
using Common_Journal.JournalModels.Combined.StandardJournal.Current.Receipt;
using GUI_Common_Journal.Common;

namespace GUI_Common_Journal.JournalModels.StandardJournal.Receipt
{
    /// <summary>
    /// One receipt of a journal (sales receipt or report).
    /// </summary>
    public class ReceiptVM : ABaseVM, IConvertableViewModel<AReceipt>
    {
        public ReceiptVM(AReceipt pModel)
        {
            SetValues(pModel);
        }

        public AReceipt Model { get; set; }

        public void SetValues(AReceipt pModel)
        {
            Model = pModel;
            // Raising Model makes bindings to the receipt's sub-properties refresh when SetValues
            // replaces it after construction.
            ThrowPropertyChangedEvent("Model");
        }

        public AReceipt ToDataTransferObject()
        {
            return Model;
        }
    }
}
