/*
 * Edits the text of one numbered cooking message. SetValues copies Message from the
 * CookingMessageDTO, and ToDataTransferObject writes the edited text back into that same DTO and
 * returns it.
 */
using MDMS_Common.DTO.Configuration.System;
using MDMS_GUI.ViewModel.Common;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.CookingMessages
{
    /// <summary>
    /// One numbered cooking message (a text sent to the kitchen printer).
    /// </summary>
    public class CookingMessageVM : AGenericVM<CookingMessageDTO>
    {
        #region Fields
        private string mMessage;
        #endregion

        #region Constructor
        public CookingMessageVM(CookingMessageDTO pDto)
        {
            SetValues(pDto);
        }
        #endregion

        #region Properties
        public int Number
        {
            // Taken from Model, so the number cannot be changed through this class.
            get { return Model.Number; }
        }

        public string Message
        {
            get { return mMessage; }
            set
            {
                mMessage = value;
                ThrowPropertyChangedEvent("Message");
            }
        }
        #endregion

        #region AGenericVM
        public override CookingMessageDTO ToDataTransferObject()
        {
            // Only the text is written back; Number stays as the DTO had it.
            Model.Message = Message;
            return Model;
        }

        protected override sealed void SetValues(CookingMessageDTO pModel)
        {
            // Sealed so a subclass cannot change what the constructor runs; a null DTO becomes an
            // empty one, so Model is never null.
            Model = pModel ?? new CookingMessageDTO();
            Message = Model.Message;
        }
        #endregion
    }
}
