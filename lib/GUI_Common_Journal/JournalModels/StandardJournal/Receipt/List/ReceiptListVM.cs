using System.Collections.Generic;
using Common_Journal.JournalModels.Combined.StandardJournal.Current.Receipt;
using GUI_Common_Journal.Common;
using GUI_Common_Journal.Common.ListViewModel;

namespace GUI_Common_Journal.JournalModels.StandardJournal.Receipt.List
{
    /// <summary>
    /// The receipts of a journal, in the journal's order.
    /// </summary>
    public class ReceiptListVM : ListVM<ReceiptVM>, IConvertableViewModel<List<AReceipt>>
    {
        public ReceiptListVM(List<AReceipt> pModel)
        {
            SetValues(pModel);
        }

        public List<AReceipt> Model { get; set; }

        /// <summary>
        /// Fills the list anew; null gives an empty list.
        /// </summary>
        public void SetValues(List<AReceipt> pModel)
        {
            Model = pModel ?? new List<AReceipt>();
            Clear();
            foreach (AReceipt lReceipt in Model)
            {
                if (lReceipt != null)
                {
                    Add(new ReceiptVM(lReceipt));
                }
            }
        }

        public List<AReceipt> ToDataTransferObject()
        {
            return Model;
        }
    }
}
