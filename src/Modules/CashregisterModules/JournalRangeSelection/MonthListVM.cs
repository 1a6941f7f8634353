using System.Collections.Generic;
using Common_Journal.JournalModels.StandardJournal.Receipt.General;
using GUI_Common_Journal.Common.ListViewModel;

namespace MDMS_GUI.ViewModel.Modules.CashregisterModules.JournalRangeSelection
{
    /// <summary>
    /// The months of a journal, one MonthVM each, in the given order.
    /// </summary>
    public class MonthListVM : ListVM<MonthVM>
    {
        #region Constructor
        public MonthListVM(List<MonthDTO> pMonths)
        {
            if (pMonths == null)
            {
                return;
            }
            foreach (MonthDTO lMonth in pMonths)
            {
                Add(new MonthVM(lMonth));
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Selects the month of the given year; a month not in the list leaves the selection unchanged.
        /// </summary>
        public void SelectMonth(int pYear, int pMonth)
        {
            foreach (MonthVM lMonth in Items)
            {
                if (lMonth.Model != null && lMonth.Model.Year == pYear && lMonth.Model.Month == pMonth)
                {
                    SelectItem(lMonth);
                    return;
                }
            }
        }
        #endregion
    }
}
