/*
 * View model for the customer part of a feedback message, which here is only the e-mail address.
 * Each assignment to the address revalidates it and leaves at most one message in EmailValidation.
 * The constructor validates once at the start, so a new, empty form is flagged straight away.
 * ToDataTransferObject writes the address back into the wrapped DTO and returns that same object.
 */
using System.Text.RegularExpressions;
using MDMS_Common.DTO.Feedback;
using MDMS_GUI.LanguageManager;
using MDMS_GUI.ViewModel.Common;
using MDMS_GUI.ViewModel.Components.DataValidation;

namespace MDMS_GUI.ViewModel.Modules.PlatformModules.Support.Mail.CutomerInfo
{
    public class CustomerInformationVM : AGenericVM<CustomerInformationDTO>
    {
        #region Fields
private string mEMailAdress;
#endregion

        #region Con-Decon-structor
        /// <summary>
        /// EmailValidation must exist before ValidateMailAddress runs, because validation clears
        /// and fills it.
        /// </summary>
        public CustomerInformationVM()
        {
            Model = new CustomerInformationDTO();
            EmailValidation = new DataValidationVM();
            ValidateMailAddress();
        }

        /// <summary>
        /// The default constructor runs first; SetValues then replaces its empty DTO with pDto.
        /// </summary>
        public CustomerInformationVM(CustomerInformationDTO pDto)
            :this()
        {
            SetValues(pDto);
        }
        #endregion

        #region Properties
        public string EMailAdress
        {
            get
            {
                return mEMailAdress;
            }
            set
            {
                mEMailAdress = value;
                ValidateMailAddress();
                ThrowPropertyChangedEvent("EMailAdress");
            }
        }

        public DataValidationVM EmailValidation { get; set; }
        #endregion

        /// <summary>
        /// Only the first failing check adds a message: empty comes before format. A valid address
        /// leaves the list empty.
        /// </summary>
        private void ValidateMailAddress()
        {
            EmailValidation.ClearMessages();

            if (string.IsNullOrEmpty(EMailAdress))
            {
                EmailValidation.AddMessage(LanguageManager.LanguageManager.GetValueByName("Feedback_Validation_PleaseSpecifiyEmail"));
                return;
            }

            if (!IsMailAddress(EMailAdress))
            {
                EmailValidation.AddMessage(LanguageManager.LanguageManager.GetValueByName("Feedback_Validation_Emailinvalid"));
                return;
            }
        }

        #region Methods
        public override CustomerInformationDTO ToDataTransferObject()
        {
            Model.EMail = EMailAdress;
            return Model;
        }

        /// <summary>
        /// Model becomes pDto itself, so later calls to ToDataTransferObject write into the
        /// caller's object.
        /// </summary>
        protected sealed override void SetValues(CustomerInformationDTO pDto)
        {
            Model = pDto;

            EMailAdress = pDto.EMail;
        }

        private bool IsMailAddress(string pEMail)
        {
            Regex rEMail =
                new Regex("^([\\w\\.\\-]+)@([\\w\\-]+)((\\.(\\w){2,})+)$");

            if (rEMail.Match(pEMail).Success)
            {
                return true;
            }

            return false;
        }
        #endregion
    }
}
