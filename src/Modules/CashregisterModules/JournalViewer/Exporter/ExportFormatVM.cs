/*
 * Wraps one ExportFormatDTO for a format list. SetValues, called from the constructor, keeps the
 * DTO as Model and copies its Description into Caption, which raises the change notification.
 * AsEnum and ToDataTransferObject read straight from that stored DTO.
 */
using MDMS_Common.DTO.Export;
using MDMS_GUI.ViewModel.Common;
using MDMS_Common.Enum.SoftwareSwitches;

namespace MDMS_GUI.ViewModel.Modules.CashregisterModules.JournalViewer.Exporter
{
    /// <summary>
    /// A format the journal can be exported in (DataFacade.GetAvailableJournalExportFormats).
    /// </summary>
    public class ExportFormatVM : AGenericVM<ExportFormatDTO>
    {
        #region Constructor
        public ExportFormatVM(ExportFormatDTO pExportFormatDTO)
        {
            SetValues(pExportFormatDTO);
        }
        #endregion

        #region Properties
        private string mCaption;
        /// <summary>The localized name of the format.</summary>
        public string Caption
        {
            get { return mCaption; }
            set
            {
                mCaption = value;
                ThrowPropertyChangedEvent("Caption");
            }
        }

        public ExportFileFormat AsEnum
        {
            get { return Model.AsEnum; }
        }
        #endregion

        #region AGenericVM
        public override ExportFormatDTO ToDataTransferObject()
        {
            return Model;
        }

        /// <summary>
        /// A null pModel throws when Description is read, so the constructor needs a DTO.
        /// </summary>
        protected sealed override void SetValues(ExportFormatDTO pModel)
        {
            Model = pModel;
            Caption = pModel.Description;
        }
        #endregion
    }
}
