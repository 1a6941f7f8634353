/*
 * Wraps one communication medium DTO for the selection list. It gives the medium a localized
 * caption from its enum value and hands the same DTO back on conversion.
 */
using GUI_Common_Journal.Common;
using MDMS_Common.DTO;

namespace MDMS_GUI.ViewModel.Components.CommunicationMediumSelection.Elements
{
    /// <summary>
    /// One medium a register can be reached through.
    /// </summary>
    public class CommunicationMediumVM : ABaseVM, IConvertableViewModel<CommunicationMedium>
    {
        public CommunicationMediumVM(CommunicationMedium pModel)
        {
            SetValues(pModel);
        }

        public CommunicationMedium Model { get; set; }

        public string Caption
        {
            get { return LanguageManager.LanguageManager.GetCaptionFromEnumValue(typeof(MDMS_Common.Enum.SoftwareSwitches.ECRCommunicationMedium), Model.AsEnum.ToString()); }
        }

        public void SetValues(CommunicationMedium pModel)
        {
            // A null model is replaced with a default one, so Caption can read Model.AsEnum
            // without checking for null.
            Model = pModel ?? new CommunicationMedium();
        }

        public CommunicationMedium ToDataTransferObject()
        {
            return Model;
        }
    }
}
