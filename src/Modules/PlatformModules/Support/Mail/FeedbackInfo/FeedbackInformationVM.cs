/*
 * Form view model for one feedback entry: message text, feedback type, affected module and a
 * nested customer information form. Every assignment to Message reruns its validation, and the
 * constructor validates once so an empty form starts flagged. ToDataTransferObject copies the two
 * enum selections, the nested customer DTO and the message into the wrapped DTO. SetValues goes
 * the other way and takes over a DTO passed in by the caller.
 */
using System.ComponentModel;
using MDMS_Common.DTO.Feedback;
using MDMS_Common.Enum;
using MDMS_GUI.LanguageManager;
using MDMS_GUI.ViewModel.Common;
using MDMS_GUI.ViewModel.Components.DataValidation;
using MDMS_GUI.ViewModel.Components.EnumSelection;

namespace MDMS_GUI.ViewModel.Modules.PlatformModules.Support.Mail.FeedbackInfo
{
    public class FeedbackInformationVM : AGenericVM<FeedbackInformationDTO>
    {
        #region Fields
        private string mMessage;
        private EnumVM<SoftwareSwitches.FeedbackType> mFeedbackTypeEnum;
        private EnumVM<SoftwareSwitches.Module> mComponent;
        #endregion

        #region Con-Decon-structor
        /// <summary>
        /// Starts with module None and feedback type NA, a fresh DTO and an empty customer form.
        /// MessageValidation is created before ValidateMessage uses it.
        /// </summary>
        public FeedbackInformationVM()
        {
            Component = new EnumVM<SoftwareSwitches.Module>();
            Component.SelectValue(SoftwareSwitches.Module.None);

            FeedbackTypeEnum = new EnumVM<SoftwareSwitches.FeedbackType>();
            FeedbackTypeEnum.SelectValue(SoftwareSwitches.FeedbackType.NA);

            Model = new FeedbackInformationDTO();
            CustomerInformation = new CutomerInfo.CustomerInformationVM();
            MessageValidation = new DataValidationVM();

            ValidateMessage();
        }

        /// <summary>
        /// A null or empty message gives exactly one message; any other text leaves the list empty.
        /// </summary>
        private void ValidateMessage()
        {            
            MessageValidation.ClearMessages();

            if (string.IsNullOrEmpty(Message))
            {
                MessageValidation.AddMessage(LanguageManager.LanguageManager.GetValueByName("Feedback_Validation_MessageNotEmpty"));
            }
        }

        /// <summary>
        /// The default constructor runs first, so the enum selectors and validation exist before
        /// SetValues fills them.
        /// </summary>
        public FeedbackInformationVM(FeedbackInformationDTO pDto)
            : this()
        {
            SetValues(pDto);
        }
        #endregion

        #region Properties
        public DataValidationVM MessageValidation { get; set; }

        public string Message
        {
            get
            {
                return mMessage;
            }
            set
            {
                mMessage = value;
                ValidateMessage();
                ThrowPropertyChangedEvent("Message");
            }
        }

        public CutomerInfo.CustomerInformationVM CustomerInformation { get; set; }

        public EnumVM<SoftwareSwitches.FeedbackType> FeedbackTypeEnum
        {
            get
            {
                return mFeedbackTypeEnum;
            }
            set
            {
                mFeedbackTypeEnum = value;
                OnPropertyChanged(new PropertyChangedEventArgs("FeedbackTypeEnum"));
            }
        }

        public EnumVM<SoftwareSwitches.Module> Component
        {
            get
            {
                return mComponent;
            }
            set
            {
                mComponent = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Component"));
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// The nested customer DTO is the customer view model's own Model object, so it is linked
        /// here rather than copied.
        /// </summary>
        public override FeedbackInformationDTO ToDataTransferObject()
        {
            Model.FeedbackType = FeedbackTypeEnum.GetEnum();
            Model.Component = Component.GetEnum();
            Model.CustomerInformation = CustomerInformation.ToDataTransferObject();
            Model.Message = Message;

            return Model;
        }

        /// <summary>
        /// Model becomes pDto itself. If pDto has no customer information, the empty customer form
        /// from the constructor stays. Message is set last through its property, so validation
        /// follows the loaded text.
        /// </summary>
        protected sealed override void SetValues(FeedbackInformationDTO pDto)
        {
            Model = pDto;
            FeedbackTypeEnum.SelectValue(pDto.FeedbackType);
            Component.SelectValue(pDto.Component);
            if (pDto.CustomerInformation != null)
            {
                CustomerInformation = new CutomerInfo.CustomerInformationVM(pDto.CustomerInformation);
            }
            Message = pDto.Message;
        }
        #endregion
    }
}
