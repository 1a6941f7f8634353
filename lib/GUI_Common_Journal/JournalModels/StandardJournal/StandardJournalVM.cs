using Common_Journal.JournalModels.StandardJournal.Current;
using Common_Journal.JournalModels.StandardJournal.Current.JournalFilter.DateFilter;
using GUI_Common_Journal.Common;
using GUI_Common_Journal.JournalModels.StandardJournal.Receipt.List;

namespace GUI_Common_Journal.JournalModels.StandardJournal
{
    /// <summary>
    /// The journal of a register: its receipts and the range they were loaded for.
    /// </summary>
    public class StandardJournalVM : ABaseVM, IConvertableViewModel<StandardJournalDTO>
    {
        #region Fields
        private ReceiptListVM mReceipts;
        private bool mJournalAlreadyLoaded;
        #endregion

        #region Con-Decon-structur
        /// <summary>
        /// An empty journal, not loaded yet.
        /// </summary>
        public StandardJournalVM()
            : this(null)
        {
        }

        /// <summary>
        /// A loaded journal.
        /// </summary>
        public StandardJournalVM(StandardJournalDTO pModel)
        {
            SetValues(pModel);
        }
        #endregion

        #region Properties
        public StandardJournalDTO Model { get; set; }

        public ReceiptListVM Receipts
        {
            get { return mReceipts; }
            set
            {
                mReceipts = value;
                ThrowPropertyChangedEvent("Receipts");
            }
        }

        /// <summary>
        /// The range the receipts were loaded for; null when the whole journal is loaded.
        /// </summary>
        public DateFilterDTO DateFilter
        {
            get { return Model.DateFilter; }
        }

        public bool JournalAlreadyLoaded
        {
            get { return mJournalAlreadyLoaded; }
            set
            {
                mJournalAlreadyLoaded = value;
                ThrowPropertyChangedEvent("JournalAlreadyLoaded");
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Takes the journal; null gives an empty journal that counts as not loaded.
        /// </summary>
        public void SetValues(StandardJournalDTO pModel)
        {
            Model = pModel ?? new StandardJournalDTO();
            Receipts = new ReceiptListVM(Model.Receipts);
            JournalAlreadyLoaded = pModel != null;
            ThrowPropertyChangedEvent("DateFilter");
        }

        public StandardJournalDTO ToDataTransferObject()
        {
            return Model;
        }
        #endregion
    }
}
