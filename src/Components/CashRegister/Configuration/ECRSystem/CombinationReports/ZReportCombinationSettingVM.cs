/*
 * Turns the report number list of a ZReportCombinationSettingDTO into editable text and back.
 * SetValues joins the numbers with commas, and ToDataTransferObject splits the text again and
 * keeps only the parts that parse as integers.
 */
using System.Collections.Generic;
using GUI_Common_Journal.Common;
using MDMS_Common.DTO.Configuration.System;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.CombinationReports
{
    /// <summary>
    /// One combination report: the numbers of the reports it prints in one run, edited as a
    /// comma separated text ("1,3,5").
    /// </summary>
    public class ZReportCombinationSettingVM : ABaseVM, IConvertableViewModel<ZReportCombinationSettingDTO>
    {
        #region Fields
        private string mReportNumbers;
        #endregion

        #region Constructor
        public ZReportCombinationSettingVM(ZReportCombinationSettingDTO pDto)
        {
            SetValues(pDto);
        }
        #endregion

        #region Properties
        public int Number
        {
            get { return Model.Number; }
        }

        public string ReportNumbers
        {
            get { return mReportNumbers; }
            set
            {
                mReportNumbers = value;
                ThrowPropertyChangedEvent("ReportNumbers");
            }
        }
        #endregion

        #region IConvertableViewModel
        public ZReportCombinationSettingDTO Model { get; set; }

        public void SetValues(ZReportCombinationSettingDTO pModel)
        {
            Model = pModel ?? new ZReportCombinationSettingDTO();
            // For example, [1, 3, 5] becomes "1,3,5"; a null list gives an empty text.
            ReportNumbers = string.Join(",", Model.ReportNumbers ?? new List<int>());
        }

        /// <summary>
        /// Entries of ReportNumbers that are no number are left out.
        /// </summary>
        public ZReportCombinationSettingDTO ToDataTransferObject()
        {
            // The list is replaced, not merged, so the text is the only source of the numbers
            // written back.
            Model.ReportNumbers = new List<int>();
            // Commas, semicolons and spaces all separate entries, and empty parts are dropped: "1,
            // 3;;x 5" yields "1", "3", "x" and "5". A null text gives no entries.
            foreach (string lPart in (ReportNumbers ?? "").Split(new[] { ',', ';', ' ' }, System.StringSplitOptions.RemoveEmptyEntries))
            {
                // "x" fails and is skipped, giving [1, 3, 5]. A value beyond the int range also
                // fails, while duplicates and signed numbers such as "-2" are kept in input order.
                if (int.TryParse(lPart, out int lNumber))
                {
                    Model.ReportNumbers.Add(lNumber);
                }
            }
            return Model;
        }
        #endregion
    }
}
