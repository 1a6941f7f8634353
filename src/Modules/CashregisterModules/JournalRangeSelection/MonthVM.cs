/*
 * Wraps one MonthDTO for binding. The constructor goes through SetValues, which stores the DTO and
 * raises the Model change notification. ToDataTransferObject hands back that same DTO object, so
 * changes made on it are seen by whoever else holds it.
 */
using Common_Journal.JournalModels.StandardJournal.Receipt.General;
using GUI_Common_Journal.Common;

namespace MDMS_GUI.ViewModel.Modules.CashregisterModules.JournalRangeSelection
{
    /// <summary>
    /// One month of a journal to choose for loading.
    /// </summary>
    public class MonthVM : ABaseVM, IConvertableViewModel<MonthDTO>
    {
        #region Constructor
        public MonthVM(MonthDTO pModel)
        {
            SetValues(pModel);
        }
        #endregion

        #region Properties
        public MonthDTO Model { get; set; }
        #endregion

        #region Methods
        public void SetValues(MonthDTO pModel)
        {
            Model = pModel;
            ThrowPropertyChangedEvent("Model");
        }

        public MonthDTO ToDataTransferObject()
        {
            return Model;
        }
        #endregion
    }
}
